/*
 * Language binding extension that takes its strings from the shared LangProvider instance.
 */
using TorviTro.Language.Properties;

namespace TorviTro.Language.Extension
{
    public class LangExtension : HandyControl.Tools.Extension.LangExtension
    {
        public LangExtension() => Source = LangProvider.Instance;
    }
}
