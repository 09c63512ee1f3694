/*
 * Holds real estate state with no methods: a selected record starting as null, two empty lists,
 * and a RealEstateFDM with its Search object.
 */
using Data.VO.RealEstate;
using FDM.RealEstate;
using System.Collections.Generic;
using Data.VO.Store;

namespace AppServer.Commons.RealEstate
{
    public class RealEstateHelper
    {
        public RealEstateVO realEstateSelected = null;
        private IList<RealEstateVO> _listMain = new List<RealEstateVO>();
        private IList<RealEstateVO> _listSub = new List<RealEstateVO>();
        private RealEstateFDM _fdm = new RealEstateFDM();
        private RealEstateFDM.Search _search = new RealEstateFDM.Search();
    }
}
