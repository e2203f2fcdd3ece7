/*
 * Exposes localized strings from the Lang resources as bindable properties and switches culture at
 * runtime. The shared instance comes from application resources under "ClientLangs"; setting
 * Culture updates Lang.Culture, then raises PropertyChanged for each language property so bindings
 * re-read.
 */
using HandyControl.Tools;
using TorviTro.Language.Properties.Langs;
using System.ComponentModel;
using System.Globalization;

namespace TorviTro.Language.Properties
{
    public class LangProvider : INotifyPropertyChanged
    {
        private static string _cultureInfoStr;

        public static LangProvider Instance => ResourceHelper.GetResource<LangProvider>("ClientLangs");

        public static CultureInfo Culture
        {
            get => Lang.Culture;
            set
            {
                if (value == null) return;
                // Cultures are compared by English name, so reassigning an equal culture raises
                // nothing.
                if (Equals(_cultureInfoStr, value.EnglishName))
                {
                    return;
                }
                Lang.Culture = value;
                _cultureInfoStr = value.EnglishName;
                // Runs after Lang.Culture changes so the raised properties already return the new
                // text.
                Instance.UpdateLang();
            }
        }

        public static string GetLang(string key) => Lang.ResourceManager.GetString(key, Culture);

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Any new language property must be raised here or its bindings keep stale text.
        /// </summary>
        private void UpdateLang()
        {
            OnPropertyChanged(nameof(UserName));
            OnPropertyChanged(nameof(Password));
            OnPropertyChanged(nameof(SignIn));
        }

        #endregion

        #region Language Properties
        public string UserName => Lang.UserName;
        public string Password => Lang.Password;
        public string SignIn => Lang.SignIn;

        #endregion
    }
}
