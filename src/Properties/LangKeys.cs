/*
 * Holds the login resource key names as strings, matching the provider's property names.
 */
namespace TorviTro.Language.Properties
{
    public class LangKeys
    {
        #region Login
        public static string UserName = "UserName";
        public static string Password = "Password";
        public static string SignIn = "SignIn";
        #endregion
    }
}
