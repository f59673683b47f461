/*
 * Extension method that turns a clan-application result into a localized message through Lockit
 * lookups.
 */
using Assets.Code.Utils;

namespace Assets.Code.Enums
{
    public static class ApplyToClanResultHelper
    {
        /// <summary>
        /// Each error case looks up a Lockit key spelled like its enum member. Any value not listed
        /// falls to the default and returns the literal "ok" with no lookup.
        /// </summary>
        public static string GetTranslation(this ApplyToClanResult result)
        {
            switch (result)
            {
                case ApplyToClanResult.ErrorAlreadyInClan:
                    return Lockit.GetLockit("errorAlreadyInClan");
                case ApplyToClanResult.ErrorClanClosed:
                    return Lockit.GetLockit("errorClanClosed");
                case ApplyToClanResult.ErrorClanDoesntExist:
                    return Lockit.GetLockit("errorClanDoesntExist");
                case ApplyToClanResult.ErrorClanFull:
                    return Lockit.GetLockit("errorClanFull");
                // This key keeps the lowercase "n" of the member name.
                case ApplyToClanResult.ErrornotEnoughPoints:
                    return Lockit.GetLockit("errornotEnoughPoints");
                case ApplyToClanResult.ErrorRequestAlreadySend:
                    return Lockit.GetLockit("errorRequestAlreadySend");
                default: return "ok";
            }
        }
    }
}
