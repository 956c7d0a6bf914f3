using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    /// <summary>
    /// The server calls the customization manager needs: its data and the user queries.
    /// </summary>
    public interface ICustomServiceFunctions
    {
        CustomizationData GetCustomizationDataFromServer();
        UserQueryResults ExecuteUserQuery(UserQueryRequest uqparams);
    }
}
