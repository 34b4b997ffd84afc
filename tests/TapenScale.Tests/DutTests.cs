using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using App;
using Demo;
using Xunit;

namespace TapenScale.Tests
{
    public class DutTests
    {
        public DutTests()
        {
            Bench.OpenDatabase();
            Bench.Sql("INSERT INTO SCALES VALUES (30, 1000, 'CM'); INSERT INTO SCALES VALUES (30, 2000, 'CM'); INSERT INTO SCALES VALUES (100, 12, 'IN')");
        }

        private static void Type(Form form, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2) Bench.Get<Control>(form, pairs[i]).Text = pairs[i + 1];
        }

        private static List<string> Press(Form form, string button, DialogResult answer = DialogResult.None)
        {
            return Bench.Run(() => Bench.Get<Button>(form, button).PerformClick(),
                f => { if (answer == DialogResult.None) return false; f.DialogResult = answer; return true; });
        }

        private static void Pick(FrmDUTManagement form, int row)
        {
            var grid = Bench.Get<DataGridView>(form, "dgv");
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        private static string Cells(FrmDUTManagement form, int row)
        {
            var grid = Bench.Get<DataGridView>(form, "dgv");
            return grid.Rows[row].HeaderCell.Value + ":" + string.Join("|", grid.Rows[row].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value));
        }

        private static void AddDut(string id, int type, int capacity, string name, int unit)
        {
            Bench.Sql("INSERT INTO DUTManagement VALUES ('" + id + "', " + type + ", " + capacity + ", 'Make', '" + name + "', NULL, '2024-05-06', NULL, 0.5, 'Spec', " + unit + ", 1.2, -1.2)");
        }

        [Fact]
        public void AddStoresTheDutAndListsItNumberedWithItsUnit()
        {
            var form = Bench.Show<FrmDUTManagement>();
            Assert.Equal(new object[] { "Please select", "30", "100" }, Bench.Get<ComboBox>(form, "cmbWeight").Items.Cast<object>());
            Type(form, "cmbWeight", "30", "txtWeight", "1", "txtName", "T-01", "txtModel", "Freemans", "txtSpec", "Steel tape",
                "txtRemark", "O'Brien's", "txtLength", "1.5", "txtWidth", "-1.5");
            Assert.Empty(Press(form, "btnAdd"));

            Assert.Equal("1:Tape|30 mtr|T-01|O'Brien's|Steel tape", Cells(form, 1));
            Assert.Equal(new[] { "0|30|Freemans|T-01|O'Brien's|NULL|1|Steel tape|0|1.5|-1.5" },
                Bench.Rows("SELECT DUTType, Capacity, Model, Name, Remark, ModifiedOn, Weight, Spec, Unit, UpperTolerance, LowerTolerance FROM DUTManagement", 11));
            Assert.Equal("", Bench.Get<TextBox>(form, "txtName").Text);
            form.Close();
        }

        [Fact]
        public void AddRefusesEachMissingOrWrongFieldInTurn()
        {
            var form = Bench.Show<FrmDUTManagement>();
            var steps = new[]
            {
                new[] { "txtName", "", "Please select the length of the DUT." },
                new[] { "cmbWeight", "30", "Please enter the least count of the DUT." },
                new[] { "txtWeight", "one", "The least count must be a numeric value." },
                new[] { "txtWeight", "1", "Please enter the name of the DUT." },
                new[] { "txtName", "T-01", "Please enter the upper tolerance of the DUT." },
                new[] { "txtLength", "x", "The upper tolerance must be a numeric value." },
                new[] { "txtLength", "1", "Please enter the lower tolerance of the DUT." },
                new[] { "txtWidth", "y", "The lower tolerance must be a numeric value." },
                new[] { "txtWidth", "1", "The lower tolerance must be less than the upper tolerance." },
            };
            foreach (var step in steps)
            {
                Type(form, step[0], step[1]);
                Assert.Equal(new[] { step[2] }, Press(form, "btnAdd"));
            }
            Assert.Empty(Bench.Rows("SELECT Name FROM DUTManagement"));
            form.Close();
        }

        [Fact]
        public void EditLoadsTheDutAndSaveWritesTheChanges()
        {
            AddDut("DUT-1", 1, 100, "S-7", 1);
            var form = Bench.Show<FrmDUTManagement>();
            Pick(form, 1);
            Press(form, "btnModify");
            Assert.True(Bench.Get<RadioButton>(form, "rdoOut").Checked && Bench.Get<RadioButton>(form, "rdoUnitB").Checked);
            Assert.Equal("100|0.500|S-7|Make|Spec|1.200|-1.200|Save|Cancel|False",
                string.Join("|", new[] { "cmbWeight", "txtWeight", "txtName", "txtModel", "txtSpec", "txtLength", "txtWidth", "btnModify", "btnExit" }
                    .Select(c => Bench.Get<Control>(form, c).Text)) + "|" + Bench.Get<Button>(form, "btnAdd").Enabled);

            Type(form, "txtName", "S-8", "txtRemark", "Re-checked", "txtLength", "2");
            Bench.Get<RadioButton>(form, "rdoUnitA").Checked = true;
            Assert.Empty(Press(form, "btnModify"));
            Assert.Equal(new[] { "S-8|Re-checked|0|2" }, Bench.Rows("SELECT Name, Remark, Unit, UpperTolerance FROM DUTManagement", 4));
            Assert.Equal("1:Scale|100 mtr|S-8|Re-checked|Spec", Cells(form, 1));
            Assert.Equal("Edit|Exit||True", Bench.Get<Button>(form, "btnModify").Text + "|" + Bench.Get<Button>(form, "btnExit").Text + "|" + Bench.Get<TextBox>(form, "txtName").Text + "|" + Bench.Get<Button>(form, "btnAdd").Enabled);
            form.Close();
        }

        [Fact]
        public void CancelClearsTheEditAndExitCloses()
        {
            AddDut("DUT-1", 0, 30, "T-01", 0);
            var form = Bench.Show<FrmDUTManagement>();
            Pick(form, 1);
            Press(form, "btnModify");
            Press(form, "btnExit");
            Assert.Equal("Please select||Edit|Exit|True|True", string.Join("|", new[] { "cmbWeight", "txtName", "btnModify", "btnExit" }
                .Select(c => Bench.Get<Control>(form, c).Text)) + "|" + Bench.Get<Button>(form, "btnAdd").Enabled + "|" + Bench.Get<Button>(form, "btnDelete").Enabled);
            Assert.Equal(new[] { "T-01" }, Bench.Rows("SELECT Name FROM DUTManagement"));
            Press(form, "btnExit");
            Assert.False(form.Visible);
        }

        [Fact]
        public void DeleteAsksThenRemovesTheDutWithItsReadings()
        {
            AddDut("DUT-1", 0, 30, "T-01", 0);
            AddDut("DUT-2", 0, 30, "T-02", 0);
            Bench.Sql("INSERT INTO MeasurementReadings VALUES ('DUT-1', 1, 1, 1, 1, 1, 1, NULL); INSERT INTO MeasurementReadings VALUES ('DUT-2', 1, 1, 1, 1, 1, 1, NULL)");
            var form = Bench.Show<FrmDUTManagement>();
            Pick(form, 1);
            Assert.Equal(new[] { "Are you sure you want to delete the selected DUT?" }, Press(form, "btnDelete", DialogResult.No));
            Assert.Equal(2, Bench.Rows("SELECT DUTID FROM DUTManagement").Count);

            Press(form, "btnDelete", DialogResult.Yes);
            Assert.Equal(new[] { "DUT-2" }, Bench.Rows("SELECT DUTID FROM DUTManagement"));
            Assert.Equal(new[] { "DUT-2" }, Bench.Rows("SELECT DUTID FROM MeasurementReadings"));
            Assert.Equal("1:Tape|30 mtr|T-02||Spec", Cells(form, 1));
            form.Close();
        }

        [Fact]
        public void UnitButtonsSwitchTheUnitLabels()
        {
            var form = Bench.Show<FrmDUTManagement>();
            string[] labels = { "lblWeightUnit", "lblUnit1", "lblUnit2", "lblUnit3" };
            Bench.Get<RadioButton>(form, "rdoUnitB").Checked = true;
            Assert.Equal("ft inch inch inch", string.Join(" ", labels.Select(l => Bench.Get<Label>(form, l).Text)));
            Bench.Get<RadioButton>(form, "rdoUnitA").Checked = true;
            Assert.Equal("mtr mm mm mm", string.Join(" ", labels.Select(l => Bench.Get<Label>(form, l).Text)));
            form.Close();
        }

        [Fact]
        public void SelectDutShowsTheChosenDutAndNoneLocksTheFields()
        {
            AddDut("DUT-1", 0, 30, "T-01", 0);
            AddDut("DUT-2", 1, 100, "S-7", 1);
            SettingsBinder.DeviceUnderTest = new ClsDUT();
            var form = Bench.Show<FrmSelectDUT>();
            var list = Bench.Get<ComboBox>(form, "ComboBox1");
            Assert.Equal(new object[] { "0 - No selection", "Tape 30mtr, T-01 (DUT-1)", "Scale 100ft, S-7 (DUT-2)" }, list.Items.Cast<object>());
            string Shown() => string.Join("|", new[] { "ComboBox_TGR", "ComboBox_TED", "TextBox_DoseUnit", "Label_PPMUnit", "Label_Tolerance" }
                .Select(c => Bench.Get<Control>(form, c).Text)) + "|" + Bench.Get<ComboBox>(form, "ComboBox_TGR").Enabled;

            list.SelectedIndex = 1;
            Assert.Equal("30|0.500|T-01|Meter|mm|True", Shown());
            Bench.Get<RadioButton>(form, "RadioButton_Small").Checked = true;
            Assert.Equal("30|0.500|T-01|ft|inch|True", Shown());
            Assert.Equal("DUT-1 0 30 1.2 -1.2", string.Join(" ", SettingsBinder.DeviceUnderTest.DUTID, SettingsBinder.DeviceUnderTest.MeasurementUnit,
                SettingsBinder.DeviceUnderTest.Length, SettingsBinder.DeviceUnderTest.UpperTolerance, SettingsBinder.DeviceUnderTest.LowerTolerance));
            list.SelectedIndex = 2;
            Assert.Equal("100|0.500|S-7|ft|inch|True", Shown());

            Bench.Sql("INSERT INTO SCALES VALUES (5, 100, 'CM')");
            Press(form, "Button_Copy");
            Assert.Equal(new object[] { "Please select", "5", "30", "100" }, Bench.Get<ComboBox>(form, "ComboBox_TGR").Items.Cast<object>());

            list.SelectedIndex = 0;
            Assert.Equal("Please select|Select||ft|inch|False", Shown());
            Assert.False(Bench.Get<Button>(form, "Button_Copy").Enabled);
            Press(form, "Btn_Cancel");
            Assert.False(form.Visible);
        }
    }
}
