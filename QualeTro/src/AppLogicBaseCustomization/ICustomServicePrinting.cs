using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    /// <summary>
    /// Printing through the server's user printing.
    /// </summary>
    public interface ICustomServicePrinting
    {
        UserPrintingResults UserPrinting(UserPrintingRequest printData);
    }
}
