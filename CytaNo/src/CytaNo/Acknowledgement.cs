/*
 * Shows a form whose scrolling banner is filled, on load, from the Acknowledgement text file in
 * the MultiLanguage folder beside the executable, then applies translated names to the form's
 * controls.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CytaNo
{
    public partial class Acknowledgement : Form
    {
        public Acknowledgement()
        {
            components = null;
            InitializeComponent();
        }

        private void Acknowledgement_Load(object sender, EventArgs e)
        {
            Read(Path.Combine(Application.StartupPath, "MultiLanguage", "Acknowledgement"));
            MultilangXML.MultiLanguage.getNames(this);
        }

        public void Read(string path)
        {
            //Encoding.Default 从外部文本文件中读取字符串：
            StreamReader strReader = new StreamReader(path, System.Text.Encoding.Default);
            string nextLine;
            //逐行读取 

            while ((nextLine = strReader.ReadLine()) != null)
            {
                // Each line gets a CRLF appended, so the banner text ends with a line break.
                scrollingText1.ScrollText += (nextLine + "\r\n");
            }
            strReader.Close();
        }
    }
}
