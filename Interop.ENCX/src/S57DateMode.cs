/*
 * Three date-handling modes, valued 0, 1 and 2 in declaration order.
 */
namespace ENCX {
    public enum S57DateMode {
        S57DateMode_UseSystemDate,
        S57DateMode_UseSetDate,
        S57DateMode_IgnoreDates,
    }
}
