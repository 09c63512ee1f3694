using System.Drawing;
using Business;
using Data;
using Data.DAO.Accounts;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Settings;
using Data.VO.Store;
using FDM.Accounts;

namespace FDM.Store;

public class FloorPlanFDM : FDMBase
{
    private readonly FloorPlanDAO _dao = new();
    private readonly OrderDAO _orderDAO = new();

    private static UserVO CurrentUser => AppBaseEntity.Instance.UserCurrentStatic;

    /// <summary>The floors (tab pages of the board); floors and tables are not kept per branch.</summary>
    public Task<List<TemplateVO>> GetFloorPlanTable_ByBranch() => _dao.GetFloors();

    /// <summary>Every floor, for placing a table.</summary>
    public async Task<IList<TemplateVO>> GetFloors() => await _dao.GetFloors();

    /// <summary>The tables (a list the board adds the cost-center tables to).</summary>
    public async Task<IList<FloorPlanVO>> GetFloorPlan_Tables() => (await _dao.GetTables()).ToList();

    /// <summary>
    /// The tables read again from the database, for the board's refresh every interval
    /// (milliseconds): their status may have been changed at another terminal since.
    /// </summary>
    public Task<IList<FloorPlanVO>> GetFloorPlans(double refreshInterval) => _dao.GetTables();

    /// <summary>The cost centers that stand for tables (those the dine-in order properties list).</summary>
    public Task<IList<CostCenterVO>> GetCostCenters() => _dao.GetTableCostCenters();

    public async Task<string> GetCostCenterNameBy(Guid costCenterId) =>
        costCenterId == Guid.Empty ? "" : (await _dao.GetBy<CostCenterVO>(costCenterId))?.Name ?? "";

    public async Task<CustomerSupplierSettingVO> GetCustomerSupplierSetting() =>
        await new CustomerSupplierDAO().GetCustomerSupplierSetting() ?? new CustomerSupplierSettingVO();

    /// <summary>The first order property of the order type (a touch-screen one when asked), limited to the user's properties when asked.</summary>
    public async Task<OrderPropertiesVO> GetOrderProperty(OrderVO.OrderTypes orderType, bool forCurrentUserOnly, bool isTouchScreen)
    {
        var property = await new OrderPropertiesDAO().GetFirstBy(orderType, isTouchScreen);
        var user = CurrentUser;
        if (property == null || !forCurrentUserOnly || user == null || user.UserType >= UserVO.UserTypes.Admin
            || property.PropertyUsers == null || property.PropertyUsers.Any(u => u.UserProperty?.Id == user.Id))
            return property;
        return null;
    }

    /// <summary>The open order served on the table.</summary>
    public Task<OrderVO> GetOrderByFloorId(Guid floorPlanId) => _orderDAO.GetOpenOrderByFloorPlan(floorPlanId);

    /// <summary>The id of the open order served on the table, Guid.Empty when the table is free.</summary>
    public async Task<Guid> GetOrderId_ForTable(Guid floorPlanId) =>
        floorPlanId == Guid.Empty ? Guid.Empty : (await _orderDAO.GetOpenOrderByFloorPlan(floorPlanId))?.Id ?? Guid.Empty;

    /// <summary>The name of the waiter (representative) of the open order on the table.</summary>
    public async Task<string> getRepresentativeBy(Guid floorPlanId) =>
        (await _orderDAO.GetOpenOrderByFloorPlan(floorPlanId))?.Representative?.Name;

    /// <summary>
    /// Moves the open order to another table: it is served there, under that table's name (book
    /// number) and floor (document).
    /// </summary>
    public async Task<string> ShiftOrderTo(Guid orderId, FloorPlanVO target)
    {
        if (target == null)
            throw new BEException("Table", BEException.MessageNumber.FieldIsRequired);
        var order = await _orderDAO.GetOrderById(orderId) ?? throw new Exception("The table has no open order to move");
        order.FloorPlan = target;
        order.BookNumber = target.Name;
        order.Document = target.FloorLevel?.Name;
        return await new OrderFDM().Persist(order);
    }

    /// <summary>Stores the table's status (a table not stored yet is saved whole).</summary>
    public async Task UpdateFloorPlanStatus(FloorPlanVO floorPlan, FloorPlanVO.Statuses status)
    {
        floorPlan.Status = status;
        if (floorPlan.Id == Guid.Empty)
            await Persist(floorPlan, true);
        else
            await _dao.UpdateAsync(floorPlan, nameof(FloorPlanVO.Status), status);
    }

    /// <summary>
    /// Saves the table: it needs a name. With quiet set no
    /// message is returned (the board saves a table it just placed).
    /// </summary>
    public async Task<string> Persist(FloorPlanVO floorPlan, bool quiet)
    {
        Check(floorPlan);
        string message = await _dao.PersistAsync(floorPlan);
        return quiet ? "" : message;
    }

    /// <summary>Saves the tables of the board (their places and sizes) at once.</summary>
    public async Task<string> Persist(IList<FloorPlanVO> floorPlans, bool quiet)
    {
        foreach (var floorPlan in floorPlans)
            Check(floorPlan);
        string message = await _dao.PersistList(floorPlans);
        return quiet ? "" : message;
    }

    private static void Check(FloorPlanVO floorPlan)
    {
        if (string.IsNullOrWhiteSpace(floorPlan.LocalName) && string.IsNullOrWhiteSpace(floorPlan.EnglishName))
            throw new BEException(floorPlan.PropertyName ?? "Table", BEException.MessageNumber.NameIsEmpty);
    }

    /// <summary>Deletes a table that has no open order on it.</summary>
    public async Task<string> Delete(FloorPlanVO floorPlan)
    {
        if (floorPlan == null)
            return "";
        if (await GetOrderId_ForTable(floorPlan.Id) != Guid.Empty)
            throw new BEException(floorPlan.Name, BEException.MessageNumber.ItemHasMovement);
        return await _dao.DeleteAsync(floorPlan);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);
}
