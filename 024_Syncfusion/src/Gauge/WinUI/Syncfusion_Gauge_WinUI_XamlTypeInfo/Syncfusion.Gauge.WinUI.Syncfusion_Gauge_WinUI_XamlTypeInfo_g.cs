#pragma warning disable CS0164

namespace Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Linq.Expressions;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Media.Animation;
    
    /// <summary>
    /// Delegate signatures for creating instances, adding to collections and dictionaries, boxing,
    /// parsing from strings, reading and writing members, and running static initializers.
    /// </summary>
    delegate object Activator();
    delegate void AddToCollection(object instance, object item);
    delegate void AddToDictionary(object instance, object key, object item);
    delegate object BoxInstanceMethod(object instance);
    delegate object CreateFromStringMethod(string args);
    delegate object Getter(object instance);
    delegate void Setter(object instance, object value);
    delegate void StaticInitializer();
}

#pragma warning restore CS0164
