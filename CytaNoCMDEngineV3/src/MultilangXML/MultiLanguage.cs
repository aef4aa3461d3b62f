using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MultilangXML
{
    /// <summary>
    /// 多语言资源:程序目录(AppDomain的BaseDirectory)下MultiLanguage文件夹里每种语言一个XML文件(文件名即语言名),
    /// 内有消息表(Message key/text)和每个窗体的控件文字表(Form name → Control name/text)
    /// </summary>
    public class MultiLanguage
    {
        /// <summary>
        /// 语言名,即语言菜单写入的值
        /// </summary>
        public const string zh_cn = "中文", zh_tw = "zh-tw", en_us = "English", ja_jp = "ja-jp";
        /// <summary>
        /// 当前语言
        /// </summary>
        public static string lang = en_us;

        static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MultiLanguage"); }
        }

        static string DefaultLanguageFile
        {
            get { return Path.Combine(Folder, "DefaultLanguage.xml"); }
        }

        /// <summary>
        /// 读取默认语言,没有设置时为英文
        /// </summary>
        public static string ReadDefaultLanguage()
        {
            if (!File.Exists(DefaultLanguageFile))
            {
                return en_us;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(DefaultLanguageFile);
            return doc.DocumentElement.InnerText;
        }

        /// <summary>
        /// 保存默认语言
        /// </summary>
        public static void WriteDefaultLanguage(string lang)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("DefaultLanguage")).InnerText = lang;
            doc.Save(DefaultLanguageFile);
        }

        /// <summary>
        /// 读取一种语言的消息和一个窗体的控件文字
        /// </summary>
        public static Hashtable ReadResource(string formName, string lang)
        {
            Hashtable table = new Hashtable();
            string file = Path.Combine(Folder, lang + ".xml");
            if (!File.Exists(file))
            {
                return table;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement node in doc.SelectNodes("/Language/Messages/Message"))
            {
                table[node.GetAttribute("key")] = node.GetAttribute("text");
            }
            foreach (XmlElement form in doc.SelectNodes("/Language/Form"))
            {
                if (form.GetAttribute("name") == formName)
                {
                    foreach (XmlElement node in form.SelectNodes("Control"))
                    {
                        table[node.GetAttribute("name")] = node.GetAttribute("text");
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// 按控件名设置窗体、控件和菜单项的文字
        /// </summary>
        public static void getNames(Form form)
        {
            Hashtable table = ReadResource(form.Name, lang);
            SetText(form, table);
        }

        static void SetText(Control control, Hashtable table)
        {
            if (table.ContainsKey(control.Name))
            {
                control.Text = (string)table[control.Name];
            }
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
            {
                SetText(strip.Items, table);
            }
            foreach (Control c in control.Controls)
            {
                SetText(c, table);
            }
        }

        static void SetText(ToolStripItemCollection items, Hashtable table)
        {
            foreach (ToolStripItem item in items)
            {
                if (table.ContainsKey(item.Name))
                {
                    item.Text = (string)table[item.Name];
                }
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    SetText(dropDown.DropDownItems, table);
                }
            }
        }
    }
}
