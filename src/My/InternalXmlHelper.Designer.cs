using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Linq;
using System.Xml.Schema;

namespace AppceleratorLayoutPropertiesMapper.My
{
    [DebuggerNonUserCodeAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    sealed partial class InternalXmlHelper
    {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private InternalXmlHelper()
        {
            
        }

        public static string get_Value(IEnumerable<XElement> source)
        {
            foreach (var elem in source)
            {
                return elem.Value;
            }
            return null;
        }

        public static void set_Value(IEnumerable<XElement> source, string value)
        {
            foreach (var elem in source)
            {
                elem.Value = value;
                break;
            }
        }

        public static string get_AttributeValue(IEnumerable<XElement> source, XName name)
        {
            foreach (var elem in source)
            {
                return (string)elem.Attribute(name);
            }
            return null;
        }

        public static void set_AttributeValue(IEnumerable<XElement> source, XName name, string value)
        {
            foreach (var elem in source)
            {
                elem.SetAttributeValue(name, value);
                break;
            }
        }

        public static string get_AttributeValue(XElement source, XName name)
        {
            return (string)source.Attribute(name);
        }

        public static void set_AttributeValue(XElement source, XName name, string value)
        {
            source.SetAttributeValue(name, value);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static XAttribute CreateAttribute(XName name, object value)
        {
            if (value == null) { return null; }
            return new XAttribute(name, value);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static XAttribute CreateNamespaceAttribute(XName name, XNamespace ns)
        {
            var attr = new XAttribute(name, ns.NamespaceName);
            attr.AddAnnotation(ns);
            return attr;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute()]
        private sealed class RemoveNamespaceAttributesClosure
        {

            private readonly string[] m_inScopePrefixes;
            private readonly XNamespace[] m_inScopeNs;
            private readonly List<XAttribute> m_attributes;

            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes)
            {
                this.m_inScopePrefixes = inScopePrefixes;
                this.m_inScopeNs = inScopeNs;
                this.m_attributes = attributes;
            }

            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal XElement ProcessXElement(XElement elem)
            {
                return RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
            }

            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal object ProcessObject(object obj)
            {
                var elem = obj as XElement;
                if (elem != null)
                {
                    return RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
                }
                else
                {
                    return obj;
                }
            }

        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(string[] inScopePrefixes,
            XNamespace[] inScopeNs,
            List<XAttribute> attributes,
            object obj)
        {
            if (obj != null)
            {
                XElement elem = obj as XElement;
                if (elem != null)
                {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, elem);
                }
                else
                {
                    var c = obj as System.Collections.IEnumerable;
                    if (c != null)
                    {
                        return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, c);
                    }
                }
            }
            return obj;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static XElement RemoveNamespaceAttributes(string[] inScopePrefixes,
            XNamespace[] inScopeNs,
            List<XAttribute> attributes,
            XElement e)
        {
            if (e != null)
            {
                var a = e.FirstAttribute;
                while (a != null)
                {
                    var nextAttr = a.NextAttribute;
                    if (a.IsNamespaceDeclaration)
                    {
                        XNamespace ns = a.Annotation<XNamespace>();
                        string alias = a.Name.LocalName;
                        if (ns != null)
                        {
                            if (inScopePrefixes != null && inScopeNs != null)
                            {
                                for (int i = 0; i < inScopePrefixes.Length; i++)
                                {
                                    string prefix = inScopePrefixes[i];
                                    var c = inScopeNs[i];
                                    if (alias.Equals(prefix))
                                    {
                                        if (ns == c)
                                        {
                                            a.Remove();
                                        }
                                        a = null;
                                        break;
                                    }
                                }
                            }
                            if (a != null)
                            {
                                if (attributes != null)
                                {
                                    foreach (var attr in attributes)
                                    {
                                        string attrName = attr.Name.LocalName;
                                        var attrNs = attr.Annotation<XNamespace>();
                                        if (attrNs != null)
                                        {
                                            if (alias.Equals(attrName))
                                            {
                                                if (ns == attrNs)
                                                {
                                                    a.Remove();
                                                }
                                                a = null;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (a != null)
                                {
                                    a.Remove();
                                    attributes.Add(a);
                                }
                            }
                        }
                    }
                    a = nextAttr;
                }
            }
            return e;
        }

    }

}
