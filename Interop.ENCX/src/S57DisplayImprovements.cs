/*
 * Improvement levels valued by order: Nothing=0, Max=1, Level1=2.
 */
namespace ENCX {
    public enum S57DisplayImprovements {
        S57DisplayImprovements_Nothing,
        S57DisplayImprovements_Max,
        S57DisplayImprovements_Level1,
    }
}
