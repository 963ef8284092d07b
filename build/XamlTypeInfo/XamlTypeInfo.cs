// The part of the WinUI XAML compiler's XamlTypeInfo output that the generated fragments of the first commit call and
// do not hold: the provider's lookup core, XamlMetaDataProvider, XamlSystemBaseType, XamlUserType, XamlMember and the
// delegates. Off Windows only (shared/BUILD.md, "Generated files"): Directory.Build.targets writes this file into obj/
// for each project that sets IncludeGeneratedTypeInfo, with the provider's namespace and the support types' namespace
// (the provider's, or Microsoft.UI.Xaml.Markup where the fragments name them there) set in place of the two placeholders
// below, and defines XTI_<Name> for each member the project's fragments hold already, so that each member stands once.
// Where a provider's fragments hold no CreateXamlType/CreateXamlMember, types and members are described from the type
// table by reflection.
#pragma warning disable 436
namespace XamlTypeInfoNamespace
{
    using global::Microsoft.UI.Xaml.Markup;
#if !XTI_XamlMetaDataProvider
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2505")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class XamlMetaDataProvider : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private XamlTypeInfoProvider _provider;
        private XamlTypeInfoProvider Provider => _provider ??= new XamlTypeInfoProvider();

        [global::Windows.Foundation.Metadata.DefaultOverload]
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => Provider.GetXamlTypeByType(type);

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => Provider.GetXamlTypeByName(fullName);

        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => new global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[0];
    }
#endif

    internal partial class XamlTypeInfoProvider
    {
#if !XTI__xamlTypeCacheByName
        private global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new();
#endif
#if !XTI__xamlTypeCacheByType
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Microsoft.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new();
#endif
#if !XTI__xamlMembers
        private global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlMember> _xamlMembers = new();
#endif
#if !XTI__typeNameTable
        private string[] _typeNameTable;
#endif
#if !XTI__typeTable
        private global::System.Type[] _typeTable;
#endif
#if !XTI__otherProviders
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;
#endif
#if !XTI_GetXamlTypeByType
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                    return xamlType;
                int index = LookupTypeIndexByType(type);
                xamlType = index != -1 ? CreateXamlType(index) : null;
                XamlUserType userType = xamlType as XamlUserType;
                if (xamlType == null || (userType != null && userType.IsReturnTypeStub && !userType.IsLocalType))
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlTypeAlt = CheckOtherMetadataProvidersForType(type);
                    if (xamlTypeAlt != null && (xamlTypeAlt.IsConstructible || xamlType == null))
                        xamlType = xamlTypeAlt;
                }
                if (xamlType != null)
                {
                    _xamlTypeCacheByName[xamlType.FullName] = xamlType;
                    _xamlTypeCacheByType[xamlType.UnderlyingType] = xamlType;
                }
            }
            return xamlType;
        }
#endif
#if !XTI_GetXamlTypeByName
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                    return xamlType;
                int index = LookupTypeIndexByName(typeName);
                xamlType = index != -1 ? CreateXamlType(index) : null;
                XamlUserType userType = xamlType as XamlUserType;
                if (xamlType == null || (userType != null && userType.IsReturnTypeStub && !userType.IsLocalType))
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlTypeAlt = CheckOtherMetadataProvidersForName(typeName);
                    if (xamlTypeAlt != null && (xamlTypeAlt.IsConstructible || xamlType == null))
                        xamlType = xamlTypeAlt;
                }
                if (xamlType != null)
                {
                    _xamlTypeCacheByName[xamlType.FullName] = xamlType;
                    _xamlTypeCacheByType[xamlType.UnderlyingType] = xamlType;
                }
            }
            return xamlType;
        }
#endif
#if !XTI_GetMemberByLongName
        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
                return null;
            global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember;
            lock (_xamlMembers)
            {
                if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                    return xamlMember;
                xamlMember = CreateXamlMember(longMemberName);
                if (xamlMember != null)
                    _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }
#endif
#if !XTI_InitTypeTables
        private void InitTypeTables()
        {
            _typeNameTable = new string[0];
            _typeTable = new global::System.Type[0];
        }
#endif
#if !XTI_LookupTypeIndexByName
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
                InitTypeTables();
            for (int i = 0; i < _typeNameTable.Length; i++)
                if (string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                    return i;
            return -1;
        }
#endif
#if !XTI_LookupTypeIndexByType
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
                InitTypeTables();
            for (int i = 0; i < _typeTable.Length; i++)
                if (type == _typeTable[i])
                    return i;
            return -1;
        }
#endif
#if !XTI_CreateXamlType
        // The table's own entries, described by reflection: system types (no namespace or System.*, Windows.*,
        // Microsoft.UI.*) as XamlSystemBaseType, the others as XamlUserType with their public instance properties;
        // an entry whose type the build does not hold (null) describes nothing.
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];
            if (type == null)
                return null;
            if (!typeName.Contains('.') || typeName.StartsWith("System.") || typeName.StartsWith("Windows.") || typeName.StartsWith("Microsoft.UI."))
                return new XamlSystemBaseType(typeName, type);
            global::System.Type baseType = type.IsEnum ? typeof(global::System.Enum) : type.BaseType;
            XamlUserType userType = new XamlUserType(this, typeName, type, baseType != null && LookupTypeIndexByType(baseType) != -1 ? GetXamlTypeByType(baseType) : null);
            if (type.IsEnum)
                foreach (string name in global::System.Enum.GetNames(type))
                    userType.AddEnumValue(name, global::System.Enum.Parse(type, name));
            else
                foreach (global::System.Reflection.PropertyInfo property in type.GetProperties(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly))
                    if (property.GetIndexParameters().Length == 0)
                        userType.AddMemberName(property.Name);
            if (!type.IsAbstract && !type.IsInterface && type.GetConstructor(global::System.Type.EmptyTypes) != null)
                userType.Activator = () => global::System.Activator.CreateInstance(type);
            userType.SetIsLocalType();
            return userType;
        }
#endif
#if !XTI_CreateXamlMember
        // "Type.Member" of a type the provider knows, described by reflection.
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            int dot = longMemberName.LastIndexOf('.');
            global::System.Type type = dot < 1 ? null : GetXamlTypeByName(longMemberName.Substring(0, dot))?.UnderlyingType;
            global::System.Reflection.PropertyInfo property = type?.GetProperty(longMemberName.Substring(dot + 1));
            if (property == null)
                return null;
            global::System.Type propertyType = global::System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            XamlMember xamlMember = new XamlMember(this, property.Name, GetXamlTypeByType(propertyType)?.FullName ?? propertyType.FullName);
            xamlMember.Getter = instance => property.GetValue(instance);
            if (property.CanWrite)
                xamlMember.Setter = (instance, value) => property.SetValue(instance, value);
            else
                xamlMember.SetIsReadOnly();
            xamlMember.SetTargetTypeName(type.FullName);
            if (type.GetMember(property.Name + "Property", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.FlattenHierarchy).Length > 0)
                xamlMember.SetIsDependencyProperty();
            return xamlMember;
        }
#endif
#if !XTI_OtherProviders
        // The metadata providers of the assemblies this one references (directly or through others), as the XAML
        // compiler lists them.
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders == null)
                {
                    var otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    var seen = new global::System.Collections.Generic.HashSet<string> { GetType().Assembly.GetName().Name };
                    var pending = new global::System.Collections.Generic.Queue<global::System.Reflection.AssemblyName>(GetType().Assembly.GetReferencedAssemblies());
                    while (pending.Count > 0)
                    {
                        global::System.Reflection.AssemblyName name = pending.Dequeue();
                        if (!seen.Add(name.Name))
                            continue;
                        global::System.Reflection.Assembly assembly;
                        global::System.Type[] types;
                        try { assembly = global::System.Reflection.Assembly.Load(name); types = assembly.GetExportedTypes(); }
                        catch (global::System.IO.IOException) { continue; }
                        foreach (global::System.Reflection.AssemblyName reference in assembly.GetReferencedAssemblies())
                            pending.Enqueue(reference);
                        foreach (global::System.Type type in types)
                            if (type.Name == "XamlMetaDataProvider" && typeof(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider).IsAssignableFrom(type))
                                otherProviders.Add((global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider)global::System.Activator.CreateInstance(type));
                    }
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }
#endif
#if !XTI_CheckOtherMetadataProvidersForName
        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = xmp.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                        return xamlType;
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }
#endif
#if !XTI_CheckOtherMetadataProvidersForType
        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = xmp.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                        return xamlType;
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }
#endif
    }
}

#if XTI_Application
namespace XamlTypeInfoApplicationNamespace
{
    // The program's App is its IXamlMetadataProvider, as the XAML compiler makes it.
    public partial class XamlTypeInfoApplicationName : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private global::XamlTypeInfoNamespace.XamlTypeInfoProvider _AppProvider;
        private global::XamlTypeInfoNamespace.XamlTypeInfoProvider AppProvider => _AppProvider ??= new global::XamlTypeInfoNamespace.XamlTypeInfoProvider();

        [global::Windows.Foundation.Metadata.DefaultOverload]
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => AppProvider.GetXamlTypeByType(type);

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => AppProvider.GetXamlTypeByName(fullName);

        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => new global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[0];
    }
}
#endif

namespace XamlTypeInfoSupportNamespace
{
#if !XTI_Activator
    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);
    internal delegate object CreateFromStringMethod(string args);
    internal delegate object BoxInstanceMethod(object instance);
    internal delegate object Getter(object instance);
    internal delegate void Setter(object instance, object value);
    internal delegate void StaticInitializer();
#endif
#if !XTI_XamlSystemBaseType
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class XamlSystemBaseType : global::Microsoft.UI.Xaml.Markup.IXamlType
    {
        private string _fullName;
        private global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName => _fullName;
        public global::System.Type UnderlyingType => _underlyingType;
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType BaseType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlMember ContentProperty => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlMember GetMember(string name) => throw new global::System.NotImplementedException();
        public virtual bool IsArray => throw new global::System.NotImplementedException();
        public virtual bool IsCollection => throw new global::System.NotImplementedException();
        public virtual bool IsConstructible => throw new global::System.NotImplementedException();
        public virtual bool IsDictionary => throw new global::System.NotImplementedException();
        public virtual bool IsMarkupExtension => throw new global::System.NotImplementedException();
        public virtual bool IsBindable => throw new global::System.NotImplementedException();
        public virtual bool IsReturnTypeStub => throw new global::System.NotImplementedException();
        public virtual bool IsLocalType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType ItemType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType KeyType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType BoxedType => throw new global::System.NotImplementedException();
        public virtual object ActivateInstance() => throw new global::System.NotImplementedException();
        public virtual void AddToMap(object instance, object key, object item) => throw new global::System.NotImplementedException();
        public virtual void AddToVector(object instance, object item) => throw new global::System.NotImplementedException();
        public virtual void RunInitializer() => throw new global::System.NotImplementedException();
        public virtual object CreateFromString(string input) => throw new global::System.NotImplementedException();
    }
#endif
#if !XTI_XamlUserType
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class XamlUserType : XamlSystemBaseType
    {
        private global::XamlTypeInfoNamespace.XamlTypeInfoProvider _provider;
        private global::Microsoft.UI.Xaml.Markup.IXamlType _baseType;
        private global::Microsoft.UI.Xaml.Markup.IXamlType _boxedType;
        private bool _isArray, _isMarkupExtension, _isBindable, _isReturnTypeStub, _isLocalType;
        private string _contentPropertyName, _itemTypeName, _keyTypeName;
        private global::System.Collections.Generic.Dictionary<string, string> _memberNames;
        private global::System.Collections.Generic.Dictionary<string, object> _enumValues;

        public XamlUserType(global::XamlTypeInfoNamespace.XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Microsoft.UI.Xaml.Markup.IXamlType baseType)
            : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        public override global::Microsoft.UI.Xaml.Markup.IXamlType BaseType => _baseType;
        public override bool IsArray => _isArray;
        public override bool IsCollection => CollectionAdd != null;
        public override bool IsConstructible => Activator != null;
        public override bool IsDictionary => DictionaryAdd != null;
        public override bool IsMarkupExtension => _isMarkupExtension;
        public override bool IsBindable => _isBindable;
        public override bool IsReturnTypeStub => _isReturnTypeStub;
        public override bool IsLocalType => _isLocalType;
        public override global::Microsoft.UI.Xaml.Markup.IXamlType BoxedType => _boxedType;
        public override global::Microsoft.UI.Xaml.Markup.IXamlMember ContentProperty => _provider.GetMemberByLongName(_contentPropertyName);
        public override global::Microsoft.UI.Xaml.Markup.IXamlType ItemType => _provider.GetXamlTypeByName(_itemTypeName);
        public override global::Microsoft.UI.Xaml.Markup.IXamlType KeyType => _provider.GetXamlTypeByName(_keyTypeName);

        public override global::Microsoft.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if (_memberNames == null || !_memberNames.TryGetValue(name, out string longName))
                return null;
            return _provider.GetMemberByLongName(longName);
        }

        public override object ActivateInstance() => Activator();
        public override void AddToMap(object instance, object key, object item) => DictionaryAdd(instance, key, item);
        public override void AddToVector(object instance, object item) => CollectionAdd(instance, item);
        public override void RunInitializer() => StaticInitializer?.Invoke();

        public override object CreateFromString(string input)
        {
            if (BoxedType != null)
                return BoxInstance(BoxedType.CreateFromString(input));
            if (_enumValues != null)
            {
                long value = 0;
                foreach (string valuePart in input.Split(','))
                {
                    string name = valuePart.Trim();
                    object partValue = _enumValues.TryGetValue(name, out object enumValue) ? enumValue
                        : long.TryParse(name, out long number) ? number
                        : throw new global::System.ArgumentException("Invalid Enum Value: " + input);
                    value |= global::System.Convert.ToInt64(partValue);
                }
                return global::System.Enum.ToObject(UnderlyingType, value);
            }
            throw new global::System.ArgumentException("Invalid input for " + FullName + ": " + input);
        }

        public Activator Activator { get; set; }
        public StaticInitializer StaticInitializer { get; set; }
        public AddToCollection CollectionAdd { get; set; }
        public AddToDictionary DictionaryAdd { get; set; }
        public BoxInstanceMethod BoxInstance { get; set; }

        public void SetContentPropertyName(string contentPropertyName) => _contentPropertyName = contentPropertyName;
        public void SetIsArray() => _isArray = true;
        public void SetIsMarkupExtension() => _isMarkupExtension = true;
        public void SetIsBindable() => _isBindable = true;
        public void SetIsReturnTypeStub() => _isReturnTypeStub = true;
        public void SetIsLocalType() => _isLocalType = true;
        public void SetItemTypeName(string itemTypeName) => _itemTypeName = itemTypeName;
        public void SetKeyTypeName(string keyTypeName) => _keyTypeName = keyTypeName;
        public void SetBoxedType(global::Microsoft.UI.Xaml.Markup.IXamlType boxedType) => _boxedType = boxedType;
        public object BoxType<T>(object instance) where T : struct => (T?)(T)instance;

        public void AddMemberName(string shortName)
        {
            _memberNames ??= new global::System.Collections.Generic.Dictionary<string, string>();
            _memberNames.Add(shortName, FullName + "." + shortName);
        }

        public void AddEnumValue(string name, object value)
        {
            _enumValues ??= new global::System.Collections.Generic.Dictionary<string, object>();
            _enumValues.Add(name, value);
        }
    }
#endif
#if !XTI_XamlMember
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class XamlMember : global::Microsoft.UI.Xaml.Markup.IXamlMember
    {
        private global::XamlTypeInfoNamespace.XamlTypeInfoProvider _provider;
        private string _name;
        private bool _isAttachable, _isDependencyProperty, _isReadOnly;
        private string _typeName;
        private string _targetTypeName;

        public XamlMember(global::XamlTypeInfoNamespace.XamlTypeInfoProvider provider, string name, string typeName)
        {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }

        public string Name => _name;
        public global::Microsoft.UI.Xaml.Markup.IXamlType Type => _provider.GetXamlTypeByName(_typeName);
        public global::Microsoft.UI.Xaml.Markup.IXamlType TargetType => _provider.GetXamlTypeByName(_targetTypeName);
        public bool IsAttachable => _isAttachable;
        public bool IsDependencyProperty => _isDependencyProperty;
        public bool IsReadOnly => _isReadOnly;

        public void SetTargetTypeName(string targetTypeName) => _targetTypeName = targetTypeName;
        public void SetIsAttachable() => _isAttachable = true;
        public void SetIsDependencyProperty() => _isDependencyProperty = true;
        public void SetIsReadOnly() => _isReadOnly = true;

        public Getter Getter { get; set; }
        public Setter Setter { get; set; }

        public object GetValue(object instance) => Getter != null ? Getter(instance) : throw new global::System.InvalidOperationException("GetValue");
        public void SetValue(object instance, object value)
        {
            if (Setter == null)
                throw new global::System.InvalidOperationException("SetValue");
            Setter(instance, value);
        }
    }
#endif
}
