/*
 * Tests that LangProvider.GetLang returns the text of the thread's UI culture, and that after the
 * private UpdateLang runs, every public field of LangKeys names a provider property whose text
 * matches GetLang and whose name was raised through PropertyChanged.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using TorviTro.Language.Properties;
using Xunit;

namespace TorviTro.Language.Tests
{
    public class LangProviderTests
    {
        [Theory]
        [InlineData("en-US", "Sign in")]
        [InlineData("zh-CN", "登录")]
        public void GetLangGivesTheTextOfTheCurrentUICulture(string culture, string text)
        {
            // The UI culture is set before the lookup, so "zh-CN" expects 登录 for SignIn.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            Assert.Equal(text, LangProvider.GetLang(LangKeys.SignIn));
        }

        /// <summary>
        /// The Lang extension binds its Key as a property path on the provider, which a switch must notify.
        /// </summary>
        [Fact]
        public void EveryKeyHasANotifiedPropertyWithItsText()
        {
            var provider = new LangProvider();
            var notified = new List<string>();
            // Subscribing before UpdateLang runs captures every name it raises.
            provider.PropertyChanged += (sender, e) => notified.Add(e.PropertyName);
            // UpdateLang is non-public, so it is invoked by reflection with no arguments.
            typeof(LangProvider).GetMethod("UpdateLang", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);
            foreach (var field in typeof(LangKeys).GetFields())
            {
                var key = (string)field.GetValue(null);
                // A key with no matching property yields null, failing the next assertion with the
                // key as its message.
                var text = typeof(LangProvider).GetProperty(key)?.GetValue(provider) as string;
                Assert.False(string.IsNullOrEmpty(text), key);
                Assert.Equal(LangProvider.GetLang(key), text);
                Assert.Contains(key, notified);
            }
        }
    }
}
