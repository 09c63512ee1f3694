/*
 * Business rules for maintenance stages on top of MaintenanceStageDAO. Persist validates before
 * merging, and GetNew proposes the next number with a matching code. GetMaintenanceJobDefault
 * creates a default stage through GetNew and Persist when the DAO finds none, then reads it again.
 */
namespace Business.Maintenance
{
    using Data.VO.Maintenance;
    using Data.DAO.Maintenance;

    public class MaintenanceStageBE
    {
        private MaintenanceStageDAO _dao = new MaintenanceStageDAO();
        public async Task<string> DeleteBy(MaintenanceStageVO maintenanceStage)
        {
            return await _dao.DeleteAsync(maintenanceStage);
        }
        public async Task<string> Persist(MaintenanceStageVO Stage)
        {
            // Any failed check throws BEException, so nothing is merged.
            await validate(Stage);
            return await _dao.MergeAsync(Stage);
        }
        private async Task validate(MaintenanceStageVO Stage)
        {
            // An empty local name throws before any database lookup.
            if (string.IsNullOrEmpty(Stage.LocalName))
                throw new BEException(Stage.Name, BEException.ExceptionTypes.ConvertNameToTrilingual);
            if (await _dao.IsExistName(Stage))
                throw new BEException(Stage.Name, BEException.ExceptionTypes.ConvertNameToTrilingual);
            if (await _dao.isCodeExist(Stage))
                throw new BEException(Stage.Code, BEException.ExceptionTypes.ExistCode);
            if (await _dao.isNumberExist(Stage))
                throw new BEException(Stage.Number.ToString(), BEException.ExceptionTypes.ExistCode);
        }
        public async Task<MaintenanceStageVO> GetNew()
        {
            MaintenanceStageVO maintenanceStage = new MaintenanceStageVO(); 
            // The next number is the last plus one; for example, last 7 gives Number 8 and Code
            // "8".
            maintenanceStage.Number = (await _dao.GetLastNumber()) + 1;
            maintenanceStage.Code = maintenanceStage.Number.ToString();

            return maintenanceStage;
        }
        public async Task<string> CreateDefaultProperty()
        {
            MaintenanceStageVO maintenanceStage = await GetNew();
            maintenanceStage.LocalName = "مرحلة الصيانة";
            maintenanceStage.EnglishName = "Maintenance Stage";
            return await Persist(maintenanceStage);
        }
        public async Task<MaintenanceStageVO> GetMaintenanceJobDefault()
        {
            var maintenanceStage = await _dao.GetMaintenanceStageDefault();
            if(maintenanceStage == null)
            {
                await CreateDefaultProperty();
                // Read again after creation so the returned object comes from the DAO's default
                // query, not from the local object built in CreateDefaultProperty.
                maintenanceStage = await _dao.GetMaintenanceStageDefault();
            } 
            return maintenanceStage;
        }
    }
}
