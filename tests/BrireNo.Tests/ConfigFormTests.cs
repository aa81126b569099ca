/*
 * Checks that SaveConfigData on ConfigForm writes the grid size, performance mode and opacity so
 * that LoadConfigXML brings them back.
 */
using System.Globalization;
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
            Find<ComboBox>(form, "HusenOpacityComboBox").SelectedIndex = 2;
            form.SaveConfigData();
            // Setting other values in memory before loading makes the asserts prove the values
            // came from the saved file.
            BrireNoConfigData.HusenGridSize = 10;
            BrireNoConfigData.IsHighPaformanceMode = true;
            // A comma-decimal culture still reads the opacity saved with a decimal point.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            BrireNoConfigData.LoadConfigXML();

            Assert.Equal(16, BrireNoConfigData.HusenGridSize);
            Assert.False(BrireNoConfigData.IsHighPaformanceMode);
            // Index 2 of the opacity list is expected to load as 0.7.
            Assert.Equal(0.7, BrireNoConfigData.HusenOpacity);
        }
    }
}
