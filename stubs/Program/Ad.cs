// Plain stand-in for the program's ad window (an ad service is not rebuilt here): an empty dialog.
using System.Windows.Forms;

namespace CytaNo.Ad
{
    public class Ad : Form
    {
        public Ad()
        {
            Name = "Ad";
            Text = "Ad";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
