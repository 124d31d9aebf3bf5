/*
 * Empty base class that UtilityLog derives from; it holds no state.
 */
namespace PrivateSolution3.Utility {
    public class UtilityObject {
        public UtilityObject() {
        }
    }
}
