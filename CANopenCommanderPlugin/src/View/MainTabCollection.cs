using System.Windows.Forms;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    /// <summary>
    /// The Main page: drive status, general info and motor type side by side.
    /// </summary>
    public partial class MainTabCollection : UserControl
    {
        public MainTabCollection()
        {
            InitializeComponent();
        }

        public void Initialize(MainTabViewModel mainTabViewModel, GeneralViewModel generalViewModel, MotorTypeViewModel motorTypeViewModel)
        {
            mainTabUserControl.Initialize(mainTabViewModel);
            generalCategoryUserControl.Initialize(generalViewModel);
            motorTypeUserControl.Initialize(motorTypeViewModel);
        }
    }
}
