using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// XmlDal's own strings kept in TreeNode 'Device GroupBuf Para' / NodeData 'Phone Infomation'.
        /// </summary>
        static readonly string[] PhoneInfoNames = { "DevMEI", "DevType", "DevSerialNum", "DevSoftVer", "DevHardVer" };

        /// <summary>
        /// Saves the model as root / TreeNode / NodeData / Data, the value as inner text. Each
        /// parameter struct of XmlDal (every field of a class type declared in XmlDal, pages
        /// included) is a TreeNode named after the field. Each object in it is a NodeData named by
        /// its path: "D_Dev_GroupBuf_Structs.D_Dev_BasePara", "D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[0]".
        /// A list of objects is a Data holding its count, its items the NodeData "name[i]"; byte
        /// arrays and lists of numbers are a Data with the values separated by spaces.
        /// </summary>
        public void ToXml(out XmlDocument doc)
        {
            doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("Root");
            doc.AppendChild(root);
            XmlElement node = AddXmlNode(AddXmlNode(root, "TreeNode", "Device GroupBuf Para"), "NodeData", "Phone Infomation");
            foreach (string name in PhoneInfoNames)
            {
                AddXmlNode(node, "Data", name, (string)typeof(XmlDal).GetField(name).GetValue(xmlDalWRProcess));
            }
            foreach (FieldInfo f in typeof(XmlDal).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.FieldType.IsClass && f.FieldType.DeclaringType == typeof(XmlDal))
                {
                    ToXmlNode(AddXmlNode(root, "TreeNode", f.Name), f.Name, f.GetValue(xmlDalWRProcess));
                }
            }
        }

        XmlElement AddXmlNode(XmlNode parent, string tag, string name, string text = null)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(tag);
            e.SetAttribute("Name", name);
            if (!string.IsNullOrEmpty(text))
            {
                e.InnerText = text;
            }
            parent.AppendChild(e);
            return e;
        }

        void ToXmlNode(XmlElement tree, string path, object obj)
        {
            XmlElement node = AddXmlNode(tree, "NodeData", path);
            foreach (FieldInfo f in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = f.GetValue(obj);
                IList list = value as IList;
                if (list == null && !f.FieldType.IsPrimitive && f.FieldType != typeof(string))
                {
                    ToXmlNode(tree, path + "." + f.Name, value);
                }
                else if (list == null)
                {
                    AddXmlNode(node, "Data", f.Name, Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else if (ListItemType(f.FieldType).IsPrimitive)
                {
                    AddXmlNode(node, "Data", f.Name, string.Join(" ", list.Cast<object>()));
                }
                else
                {
                    AddXmlNode(node, "Data", f.Name, list.Count.ToString());
                    for (int i = 0; i < list.Count; i++)
                    {
                        ToXmlNode(tree, path + "." + f.Name + "[" + i + "]", list[i]);
                    }
                }
            }
        }

        static Type ListItemType(Type t)
        {
            return t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
        }

        /// <summary>
        /// Loads a document of ToXml's shape into the model. Each field is read with its current
        /// value as default, so a missing node (or a null document) leaves it as it was; a string
        /// still null afterwards becomes "". A list that is present is built anew from the file.
        /// </summary>
        public void UpdateData(XmlDocument doc)
        {
            XmlNode node = Dal_GetNode(doc, "TreeNode[@Name='Device GroupBuf Para']/NodeData[@Name='Phone Infomation']");
            foreach (string name in PhoneInfoNames)
            {
                FieldInfo f = typeof(XmlDal).GetField(name);
                f.SetValue(xmlDalWRProcess, Dal_GetNodeInnerText(node, "Data[@Name='" + name + "']", (string)f.GetValue(xmlDalWRProcess)) ?? "");
            }
            foreach (FieldInfo f in typeof(XmlDal).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.FieldType.IsClass && f.FieldType.DeclaringType == typeof(XmlDal))
                {
                    UpdateDataNode(doc, f.Name, f.Name, f.GetValue(xmlDalWRProcess));
                }
            }
        }

        void UpdateDataNode(XmlDocument doc, string tree, string path, object obj)
        {
            XmlNode node = Dal_GetNode(doc, "TreeNode[@Name='" + tree + "']/NodeData[@Name='" + path + "']");
            foreach (FieldInfo f in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string text = Dal_GetNodeInnerText(node, "Data[@Name='" + f.Name + "']", null);
                if (!typeof(IList).IsAssignableFrom(f.FieldType) && !f.FieldType.IsPrimitive && f.FieldType != typeof(string))
                {
                    UpdateDataNode(doc, tree, path + "." + f.Name, f.GetValue(obj));
                }
                else if (!typeof(IList).IsAssignableFrom(f.FieldType))
                {
                    f.SetValue(obj, text != null ? Convert.ChangeType(text, f.FieldType, CultureInfo.InvariantCulture) : f.GetValue(obj) ?? "");
                }
                else if (text != null && ListItemType(f.FieldType).IsPrimitive)
                {
                    string[] items = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    IList list = f.FieldType.IsArray ? Array.CreateInstance(ListItemType(f.FieldType), items.Length) : (IList)Activator.CreateInstance(f.FieldType);
                    for (int i = 0; i < items.Length; i++)
                    {
                        object item = Convert.ChangeType(items[i], ListItemType(f.FieldType), CultureInfo.InvariantCulture);
                        if (f.FieldType.IsArray) list[i] = item; else list.Add(item);
                    }
                    f.SetValue(obj, list);
                }
                else if (text != null)
                {
                    IList list = (IList)Activator.CreateInstance(f.FieldType);
                    for (int i = 0; i < int.Parse(text); i++)
                    {
                        object item = Activator.CreateInstance(ListItemType(f.FieldType));
                        UpdateDataNode(doc, tree, path + "." + f.Name + "[" + i + "]", item);
                        list.Add(item);
                    }
                    f.SetValue(obj, list);
                }
            }
        }
    }
}
