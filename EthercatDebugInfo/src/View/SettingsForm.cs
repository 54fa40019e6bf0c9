using System;
using System.Windows.Forms;

namespace EthercatDebugInfo.View
{
    /// <summary>
    /// Lets the user choose which register categories the register list shows. OK stores the
    /// ticks in the settings; Cancel changes nothing.
    /// </summary>
    public partial class SettingsForm : Form
    {
        private RegSettings regSettings;

        public SettingsForm(ref RegSettings regSettings)
        {
            InitializeComponent();
            this.regSettings = regSettings;
            for (int i = 0; i < RegMap.RegCatCount(); i++)
            {
                RegMap.RegCatDescr descr = RegMap.GetRegCatDescr(i);
                clbCategories.Items.Add(descr.AddrStr + "  " + descr.SizeStr + "  " + descr.DescrStr, regSettings.GetCatSettings(i).Visible);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCategories.Items.Count; i++)
            {
                regSettings.SetCatVisible(i, clbCategories.GetItemChecked(i));
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
