/*
 * Depth units, valued 0, 1 and 2 in declaration order.
 */
namespace ENCX {
    public enum S57DepthDisplayUnits {
        DDU_Metres,
        DDU_Feet,
        DDU_MetresECDIS,
    }
}
