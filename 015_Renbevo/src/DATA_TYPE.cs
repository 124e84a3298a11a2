/*
 * Lists four data kinds with fixed values 0 to 3; callers exchange these numbers with COM, so the
 * values and the int base type must stay unchanged.
 */
namespace Renbevo {
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1028:EnumStorageShouldBeInt32", Justification="This type has been generated for COM interop; please do NOT change the base type" +
        ".")]
    public enum DATA_TYPE {
        
        ppBusinessObject = 0,
        
        ppManyManyData = 1,
        
        ppUDFData = 2,
        
        ppUDTData = 3,
    }
}
