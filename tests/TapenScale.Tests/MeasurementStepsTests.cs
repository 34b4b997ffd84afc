using System.Linq;
using System.Windows.Forms;
using Demo;
using Xunit;

namespace TapenScale.Tests
{
    public class MeasurementStepsTests
    {
        private static FrmMeasurementSteps Open(string rows)
        {
            Bench.OpenDatabase();
            Bench.Sql("INSERT INTO SCALES VALUES " + rows);
            var form = new FrmMeasurementSteps();
            form.Show();
            return form;
        }

        private static T C<T>(Form form, string name) { return Bench.Get<T>(form, name); }

        private static string[] Factors(Form form)
        {
            return C<ComboBox>(form, "scaleFactorComboBox").Items.Cast<string>().ToArray();
        }

        private static string[] Steps(Form form, string factor)
        {
            if (factor != null) C<ComboBox>(form, "scaleFactorComboBox").SelectedItem = factor;
            return C<DataGridView>(form, "cvtTableGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        private static void Add(Form form, string factor, string step)
        {
            if (factor != null) C<TextBox>(form, "stepTxtBox").Text = factor;
            C<TextBox>(form, "stepAliasTxtBox").Text = step;
            C<Button>(form, "addStepBtn").PerformClick();
        }

        [Fact]
        public void ListsTheFactorsOfTheUnitAndTheStepsOfTheChosenFactor()
        {
            using (var form = Open("(10, 100, 'CM'), (5, 500, 'CM'), (5, 250, 'CM'), (3, 12, 'IN')"))
            {
                Assert.Equal(new[] { "", "5.00", "10.00" }, Factors(form));
                Assert.Equal(new[] { "250.00", "500.00" }, Steps(form, "5.00"));
            }
        }

        [Fact]
        public void AddsAStepToANewFactorThenToThatExistingFactor()
        {
            using (var form = Open("(10, 100, 'CM')"))
            {
                var texts = Bench.Run(() =>
                {
                    C<RadioButton>(form, "newScaleRadioBtn").PerformClick();
                    Add(form, "5", "500");
                    Assert.True(C<RadioButton>(form, "existingScaleRadioBtn").Checked);
                    Assert.Equal(new[] { "", "5.00", "10.00" }, Factors(form));
                    Steps(form, "5.00");
                    Add(form, null, "250");
                });
                Assert.Empty(texts);
                Assert.Equal(new[] { "250.00", "500.00" }, Steps(form, null));
            }
        }

        [Fact]
        public void RefusesAnEmptyOrNonNumericNewFactorStepAndAStepAlreadyThere()
        {
            using (var form = Open("(5, 500, 'CM')"))
            {
                var texts = Bench.Run(() =>
                {
                    Steps(form, "5.00");
                    Add(form, null, "500");
                    C<RadioButton>(form, "newScaleRadioBtn").PerformClick();
                    Add(form, "", "100");
                    Add(form, "x5", "100");
                });
                Assert.Equal(new[] { "There is already a step with that alias", "Please enter a step value", "Please enter a numeric step value" }, texts);
                Assert.Equal(new[] { "", "5.00" }, Factors(form));
                Assert.Equal(new[] { "500.00" }, Steps(form, null));
            }
        }

        [Fact]
        public void DeletesTheSelectedStep()
        {
            using (var form = Open("(5, 500, 'CM'), (5, 1000, 'CM')"))
            {
                var grid = C<DataGridView>(form, "cvtTableGridView");
                Steps(form, "5.00");
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Bench.Run(() => C<Button>(form, "deleteStepBtn").PerformClick());
                Assert.Equal(new[] { "500.00" }, Steps(form, null));
            }
        }

        [Fact]
        public void ClearsTheWholeFactorOfTheUnitOnlyAfterYes()
        {
            using (var form = Open("(5, 500, 'CM'), (5, 250, 'CM'), (5, 12, 'IN')"))
            {
                var clear = C<Button>(form, "clearTableBtn");
                Steps(form, "5.00");
                var texts = Bench.Run(() => clear.PerformClick(), f => { f.DialogResult = DialogResult.No; return true; });
                Assert.Equal(new[] { "Are you sure you want to delete the selected scale step?" }, texts);
                Assert.Equal(new[] { "250.00", "500.00" }, Steps(form, null));
                Bench.Run(() => clear.PerformClick(), f => { f.DialogResult = DialogResult.Yes; return true; });
                Assert.Equal(new[] { "" }, Factors(form));
                C<RadioButton>(form, "useInchesRadioBtn").PerformClick();
                Assert.Equal(new[] { "12.00" }, Steps(form, "5.00"));
            }
        }

        [Fact]
        public void UnitButtonsSwitchTheLabelsAndTheList()
        {
            using (var form = Open("(5, 500, 'CM'), (3, 12, 'IN')"))
            {
                Steps(form, "5.00");
                C<RadioButton>(form, "useInchesRadioBtn").PerformClick();
                Assert.Equal(new[] { " ft.", " ft.", "inch" }, new[] { "factorUnitLbl", "scaleUnitLbl", "stepUnitLbl" }.Select(n => C<Label>(form, n).Text));
                Assert.Equal(new[] { "", "3.00" }, Factors(form));
                Assert.Empty(Steps(form, null));
                C<RadioButton>(form, "useCentimetersRadioBtn").PerformClick();
                Assert.Equal(new[] { "Meter", "Meter", "mm" }, new[] { "factorUnitLbl", "scaleUnitLbl", "stepUnitLbl" }.Select(n => C<Label>(form, n).Text));
                Assert.Equal(new[] { "", "5.00" }, Factors(form));
            }
        }
    }
}
