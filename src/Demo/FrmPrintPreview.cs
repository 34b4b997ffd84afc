/*
 * Displays a Crystal Reports document in a viewer control on a form. The report given to the
 * constructor is stored until the viewer's Load event, which then sets it as the viewer's source
 * and shows any exception in a message box.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;

namespace Demo
{
  public class FrmPrintPreview : Form
  {
    private ReportDocument moReport;
    private System.ComponentModel.IContainer components;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1;

    /// <summary>
    /// Leaves moReport null, so the Load handler sets no report source on the viewer.
    /// </summary>
    public FrmPrintPreview()
    {
      InitializeComponent();
    }

    public FrmPrintPreview(ReportDocument poReport)
    {
      InitializeComponent();
      moReport = poReport;
    }

    private void CrystalReportViewer1_Load(object sender, EventArgs e)
    {
      try
      {
        if (moReport != null)
        {
          CrystalReportViewer1.ReportSource = moReport;
        }
      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the viewer and the form, reading their sizes, styles and names from App lookups
    /// rather than fixed values.
    /// </summary>
    private void InitializeComponent()
    {
      CrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
      this.SuspendLayout();
      CrystalReportViewer1.ActiveViewIndex = App.EmbeddedDataReader.ReadInt(8373);
      CrystalReportViewer1.BorderStyle = (BorderStyle)App.EmbeddedDataReader.ReadInt(8377);
      CrystalReportViewer1.Dock = (DockStyle)App.EmbeddedDataReader.ReadInt(8381);
      CrystalReportViewer1.Location = new Point(App.EmbeddedDataReader.ReadInt(8385), App.EmbeddedDataReader.ReadInt(8389));
      CrystalReportViewer1.Name = App.EncodedStringTable.ReadString(18842);
      CrystalReportViewer1.SelectionFormula = "";
      CrystalReportViewer1.Size = new Size(App.EmbeddedDataReader.ReadInt(8393), App.EmbeddedDataReader.ReadInt(8397));
      CrystalReportViewer1.TabIndex = App.EmbeddedDataReader.ReadInt(8401);
      CrystalReportViewer1.ViewTimeSelectionFormula = "";
      CrystalReportViewer1.Load += new EventHandler(CrystalReportViewer1_Load);
      this.AutoScaleDimensions = new SizeF(App.EmbeddedDataReader.ReadFloat(8405), App.EmbeddedDataReader.ReadFloat(8409));
      this.AutoScaleMode = (AutoScaleMode)App.EmbeddedDataReader.ReadInt(8413);
      this.ClientSize = new Size(App.EmbeddedDataReader.ReadInt(8417), App.EmbeddedDataReader.ReadInt(8421));
      this.Controls.Add(CrystalReportViewer1);
      this.Name = App.EncodedStringTable.ReadString(18883);
      this.Text = App.EncodedStringTable.ReadString(18914);
      this.WindowState = (FormWindowState)App.EmbeddedDataReader.ReadInt(8425);
      this.ResumeLayout(App.EmbeddedDataReader.ReadInt(8429) != 0);
    }
  }
}
