using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.forms;
using Xunit;

namespace BrireNo.Tests
{
    public class ConfigFormTests : ProgramTest
    {
        [Fact]
        public void SettingsOfTheConfigFormAreSavedAndLoadedBack()
        {
            Start();
            ConfigForm form = new ConfigForm();
            Find<NumericUpDown>(form, "HusenGridSizeNumericUpDown").Value = 16;
            Find<CheckBox>(form, "IsHighPaformanceModeCheckBox").Checked = false;
            form.SaveConfigData();
            BrireNoConfigData.HusenGridSize = 10;
            BrireNoConfigData.IsHighPaformanceMode = true;

            BrireNoConfigData.LoadConfigXML();

            Assert.Equal(16, BrireNoConfigData.HusenGridSize);
            Assert.False(BrireNoConfigData.IsHighPaformanceMode);
        }
    }
}
