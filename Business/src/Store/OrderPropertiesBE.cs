using Data;
using Data.DAO.Store;
using Data.VO.Store;

namespace Business.Store;

public static class OrderPropertiesBE
{
    /// <summary>
    /// The order properties whose name or code contains the text that the user may use: all of
    /// them for an administrator, otherwise those that list the user among their users.
    /// </summary>
    public static async Task<IList<OrderPropertiesVO>> GetProbertyBy(string text, UserVO user)
    {
        IList<OrderPropertiesVO> properties = await new OrderPropertiesDAO().GetProbertyBy(text ?? "");
        if (user == null || user.UserType >= UserVO.UserTypes.Admin)
            return properties;
        return properties
            .Where(o => o.PropertyUsers != null && o.PropertyUsers.Any(u => u.UserProperty != null && u.UserProperty.Id == user.Id))
            .ToList();
    }
}
