// Stands in for the HandyControl package, which the registry doesn't serve.
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace HandyControl.Tools.Extension
{
    public class LangExtension : MarkupExtension
    {
        public string Key { get; set; }

        public object Source { get; set; }

        /// <summary>
        /// Binds the target property, one way, to the property named by Key on Source.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) =>
            new Binding(Key) { Source = Source, Mode = BindingMode.OneWay }.ProvideValue(serviceProvider);
    }
}
