/*
 * Item attributes are validated, created, deleted and listed here, with a new ItemAttributeDAO
 * made per call so no state is kept between calls. Validation failures come back as a BEException
 * carrying the item's code or unit name.
 */
using System;
using System.Collections.Generic;
using Data.DAO.Store;
using Data.VO.Store;
using System.Collections;
using System.Threading.Tasks;

namespace Business.Store
{
    public class ItemAttributeBE
    {
        public async Task<string> Delete(ItemAttributeVO item)
        {
            var dao = new ItemAttributeDAO();
            return await dao.DeleteAsync(item);
        }

        public async Task<ItemAttributeVO> GetNewItemAttribute(ItemAttributeVO.Kinds kind)
        {
            var dao = new ItemAttributeDAO();
            ItemAttributeVO item = new ItemAttributeVO();
            // The code comes from the DAO's lookup for this kind. Nothing is saved here; the
            // returned item still has to go through Persist.
            item.Code = await dao.GetLastCode(kind);
            item.Kind = kind;
            // Only the Voucher kind shows the Stock Effect box; the other kinds (an item class) move stock.
            item.StockEffect = kind != ItemAttributeVO.Kinds.Voucher;
            return item;
        }

        public async Task<string> Persist(ItemAttributeVO item)
        {
            var dao = new ItemAttributeDAO();

            // The checks run in order: duplicate code, empty local name, then duplicate name. The
            // first failure throws, and PersistAsync runs only when all three pass.
            if (await dao.isCodeExist(item))
                throw new BEException(item.Code.ToString(), BEException.MessageNumber.CodeIsExist);

            if (item.LocalName == "")
                throw new BEException(item.Code.ToString(), BEException.MessageNumber.Invalid_Unit_Name);

            if (await dao.isNameExist(item))
                throw new BEException(item.Code.ToString(), BEException.MessageNumber.NameIsExist);


            return await dao.PersistAsync(item);
        }

        public async Task<bool> HasUnitTransactions_ForItem(ItemUnitVO itemUnit)
        {
            // The result is only ever false; existing unit movement is reported by throwing
            // ItemHasMovement instead.
            if (await new ItemAttributeDAO().HasUnitTransactions_ForItem(itemUnit))
                throw new BEException(itemUnit.Unit.Name, BEException.MessageNumber.ItemHasMovement);

            return false;
        }
        
        public async Task<IList<ItemAttributeVO>> GetUnitAll()
        {
            IList<ItemAttributeVO> units = new List<ItemAttributeVO>();

            IList h = await new ItemAttributeDAO().GetUnitAll();

            int i = 0;
            // Each row is an object array in a fixed column order: Id, Code, Kind, LocalName,
            // EnglishName. Resetting i makes every row read from index 0.
            foreach (Object[] p in h)
            {
                i = 0;

                ItemAttributeVO unit = new ItemAttributeVO();

                unit.Id = (Guid)p[i++];
                unit.Code = Convert.ToInt32(p[i++]);
                unit.Kind = (ItemAttributeVO.Kinds)p[i++];
                unit.LocalName = Convert.ToString(p[i++]);
                unit.EnglishName = Convert.ToString(p[i++]);
                units.Add(unit);
            }
            return units;
        }
    }
}
