using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace DataProc_Dll
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// Loads a parameter file into this (older) model. The file is root / TreeNode / NodeData /
        /// Data with the value as inner text, as the program's MidaVel.Dal_WR_Process.ToXml writes it:
        /// TreeNode 'Device GroupBuf Para' / NodeData 'Phone Infomation' holds DevMEI, DevType,
        /// DevSerialNum, DevSoftVer and DevHardVer; every other TreeNode is a parameter struct of
        /// XmlDal named after its field, each object in it a NodeData named by its path
        /// ("D_Dev_GroupBuf_Structs.D_Dev_BasePara", "….D_DM_Zone_Structs[0]"). A list of objects is
        /// a Data holding its count; byte arrays and number lists are values separated by spaces.
        /// Each field is read with its current value as default, so a missing node (and every
        /// struct this model lacks) changes nothing; a string still null afterwards becomes "".
        /// </summary>
        public void UpdateData(XmlDocument doc)
        {
            XmlNode node = doc.DocumentElement.SelectSingleNode("TreeNode[@Name='Device GroupBuf Para']/NodeData[@Name='Phone Infomation']");
            foreach (string name in new string[] { "DevMEI", "DevType", "DevSerialNum", "DevSoftVer", "DevHardVer" })
            {
                FieldInfo f = typeof(XmlDal).GetField(name);
                f.SetValue(xmlDalWRProcess, node?.SelectSingleNode("Data[@Name='" + name + "']")?.InnerText ?? f.GetValue(xmlDalWRProcess) ?? "");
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
            XmlNode node = doc.DocumentElement.SelectSingleNode("TreeNode[@Name='" + tree + "']/NodeData[@Name='" + path + "']");
            foreach (FieldInfo f in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string text = node?.SelectSingleNode("Data[@Name='" + f.Name + "']")?.InnerText;
                Type itemType = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.IsGenericType ? f.FieldType.GetGenericArguments()[0] : null;
                if (!typeof(IList).IsAssignableFrom(f.FieldType) && !f.FieldType.IsPrimitive && f.FieldType != typeof(string))
                {
                    UpdateDataNode(doc, tree, path + "." + f.Name, f.GetValue(obj));
                }
                else if (!typeof(IList).IsAssignableFrom(f.FieldType))
                {
                    f.SetValue(obj, text != null ? Convert.ChangeType(text, f.FieldType, CultureInfo.InvariantCulture) : f.GetValue(obj) ?? "");
                }
                else if (text != null && itemType.IsPrimitive)
                {
                    string[] items = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    IList list = f.FieldType.IsArray ? Array.CreateInstance(itemType, items.Length) : (IList)Activator.CreateInstance(f.FieldType);
                    for (int i = 0; i < items.Length; i++)
                    {
                        object item = Convert.ChangeType(items[i], itemType, CultureInfo.InvariantCulture);
                        if (f.FieldType.IsArray) list[i] = item; else list.Add(item);
                    }
                    f.SetValue(obj, list);
                }
                else if (text != null)
                {
                    IList list = (IList)Activator.CreateInstance(f.FieldType);
                    for (int i = 0; i < int.Parse(text); i++)
                    {
                        object item = Activator.CreateInstance(itemType);
                        UpdateDataNode(doc, tree, path + "." + f.Name + "[" + i + "]", item);
                        list.Add(item);
                    }
                    f.SetValue(obj, list);
                }
            }
        }
    }
}
