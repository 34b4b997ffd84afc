/*
 * Builds and previews a Crystal Reports scale calibration certificate for the certificate picked
 * on the form. The handler reads the certificate header from tCertificates and uses its RecordId
 * to read the matching tScaleTest row. It then calls SaveCertificate and loads the tFirms rows
 * into a DataSet that becomes the report's data source. Report text objects are filled from both
 * open readers, from form controls and from SettingsBinder values, and the report is then handed
 * to a preview window. Both readers stay open until every field is written, so they are closed
 * only after the preview is shown.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using App;

namespace Demo
{
	public partial class FrmCertificates: Form
	{
		/// <summary>
		/// Event handler with the standard sender and EventArgs signature, and neither argument is
		/// read. Every early exit taken after the wait cursor is set restores the default cursor
		/// before returning.
		/// </summary>
		void PrintCertificateReport(object sender, EventArgs e)
		{
			SqlCeDataReader dr;
			string certno="";
			string stdsno="";
			// The foot-note value assigned to indicator below is replaced by one of two literal
			// labels once the tScaleTest row has been read.
			string indicator="";
			DateTime certdt;
			string recordid="";
			string custno="";
			string siteno="";
			SqlCeDataReader dr1;
			string state="";
			
			DataSet ds=new DataSet();
			// Returns before any work, and before the cursor changes, when the certificate list's
			// selected index is below a threshold read from EmbeddedDataReader.
			if(CertificateListBox.SelectedIndex<EmbeddedDataReader.ReadInt(961)){return;}
			
			Cursor=Cursors.WaitCursor;
			// The certificate number comes from the item list text after
			// SettingsBinder.ExtractBetween, and it is the key for both the tCertificates and
			// tFirms queries.
			certno=SettingsBinder.ExtractBetween(ItemListBox.Text);
				
				// state holds the company head note, which reaches the report only when
				// activeCheckBox is checked.
				state=SettingsBinder.CompanyHeadNote;
				indicator=SettingsBinder.CompanyFootNote;
			
			// Parameterised lookup by certificate number, where the ?? sends an empty string if
			// the extracted value is null.
			SqlCeCommand cmd23=new SqlCeCommand("Select RecordId, ScaleTestId, CustomerNo, SiteNo, CertificateNo, CertificateDate from tCertificates where CertificateNo=@CertNo",SettingsBinder.SqlConnection);
			cmd23.Parameters.AddWithValue("@CertNo",certno ?? "");
			dr=cmd23.ExecuteReader();
			cmd23.Dispose();
			
			// Only the first matching certificate row is used. If there is none, the cursor is
			// reset and nothing is printed.
			if(!dr.Read())
			{
				dr.Close();
				Cursor=Cursors.Default;
				return;
			}
			
			// Columns are read by position, with each ordinal taken from EmbeddedDataReader. These
			// positions must match the column order of the SELECT above, so reordering that list
			// shifts every field read here.
			stdsno=dr.GetString(EmbeddedDataReader.ReadInt(965));
			certdt=dr.GetDateTime(EmbeddedDataReader.ReadInt(969));
			recordid=dr.GetString(EmbeddedDataReader.ReadInt(973));
			string certinfo=dr.GetString(EmbeddedDataReader.ReadInt(977));
			// Null customer and site numbers become empty strings, so the report shows blanks
			// instead of GetString failing on a DBNull.
			if(dr.IsDBNull(EmbeddedDataReader.ReadInt(981))){custno="";}else{custno=dr.GetString(EmbeddedDataReader.ReadInt(985));}
			if(dr.IsDBNull(EmbeddedDataReader.ReadInt(989))){siteno="";}else{siteno=dr.GetString(EmbeddedDataReader.ReadInt(993));}
			
			// The tScaleTest row is looked up by the RecordId taken from the certificate row.
			SqlCeCommand cmd24=new SqlCeCommand("SELECT OwnerID, OwnerIndicator,iNumberofCalibrationMonths,iNumberOfAdditionalCalibrationMonths, ReceivedOn, CalibratedOn, Spec, Unit, Length, Make, Remark FROM  tScaleTest WHERE RecordId=@RecordId",SettingsBinder.SqlConnection);
			cmd24.Parameters.AddWithValue("@RecordId",recordid ?? "");
			dr1=cmd24.ExecuteReader();
			cmd24.Dispose();
			
			// If the scale test row is missing, both readers are closed, because the certificate
			// reader is still open at this point.
			if(!dr1.Read())
			{
				dr.Close();
				dr1.Close();
				Cursor=Cursors.Default;
				return;
			}
			
			// Picks one of two literal labels by comparing an Int16 column with a value from
			// EmbeddedDataReader. The label later selects the procedure text and the reference
			// standard, and it is also appended to a report field.
			if(dr1.GetInt16(EmbeddedDataReader.ReadInt(997))==EmbeddedDataReader.ReadInt(1001)){indicator="Calvera";}else{indicator="Vendor";}
			
			ReportDocument obj = new RptScaleCertificate();
			
			// SaveCertificate runs with the record id and certificate number before the firm data
			// is loaded and before any report field is set.
			SaveCertificate(recordid, certno);
			
			// Firm rows are matched on CONo using the same certificate number. Fill returns the
			// row count into k, and the filled DataSet is then bound to the report.
			SqlCeDataAdapter da=new SqlCeDataAdapter("SELECT tFirms.* from tFirms WHERE (tFirms.CONo=@CONo)",SettingsBinder.SqlConnection);
			da.SelectCommand.Parameters.AddWithValue("@CONo",certno ?? "");
			int k=da.Fill(ds,"tFirms");
			string code=codeBox.Text;
			string issuer=issuerTextBox.Text;
			obj.SetDataSource(ds); 
			// When activeCheckBox is checked, the phone, fax and email text objects carry the
			// company name, address and head note. Otherwise all three are blanked.
			if(activeCheckBox.Checked==true)
			{
				((TextObject)obj.ReportDefinition.ReportObjects["txtPhone"]).Text=SettingsBinder.CompanyName;
				((TextObject)obj.ReportDefinition.ReportObjects["txtFax"]).Text=SettingsBinder.CompanyAddress;
				((TextObject)obj.ReportDefinition.ReportObjects["txtEmail"]).Text=state;
			}
			else
			{
			((TextObject)obj.ReportDefinition.ReportObjects["txtPhone"]).Text="";
			((TextObject)obj.ReportDefinition.ReportObjects["txtFax"]).Text="";
			((TextObject)obj.ReportDefinition.ReportObjects["txtEmail"]).Text="";
			}
			
			((TextObject)obj.ReportDefinition.ReportObjects["txtCertNo"]).Text=stdsno;
			((TextObject)obj.ReportDefinition.ReportObjects["txtCertiNo"]).Text=stdsno;
			
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3082)]).Text=dr1.GetDateTime(EmbeddedDataReader.ReadInt(1005)).ToString("dd-MMM-yyyy");
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3142)]).Text=dr1.GetDateTime(EmbeddedDataReader.ReadInt(1009)).ToString("dd-MMM-yyyy");
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3181)]).Text=certdt.ToString("dd-MMM-yyyy");
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3210)]).Text=certdt.ToString("dd-MMM-yyyy");
			((TextObject)obj.ReportDefinition.ReportObjects["txtValidTo"]).Text=certdt.AddMonths(dr1.GetInt16(EmbeddedDataReader.ReadInt(1013))).ToString("dd-MMM-yyyy");
			
			// Validity dates are the certificate date plus month counts from tScaleTest, printed
			// as dd-MMM-yyyy. AddMonths clamps to the last day of the month, so 31 January plus
			// one month gives the end of February. The second validity date stays blank when its
			// month count is zero.
			if(dr1.GetInt16(EmbeddedDataReader.ReadInt(1017))==0)
			{
				((TextObject)obj.ReportDefinition.ReportObjects["txtValidTo1"]).Text="";
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects["txtValidTo1"]).Text=certdt.AddMonths(dr1.GetInt16(EmbeddedDataReader.ReadInt(1021))).ToString("dd-MMM-yyyy");
			}
			
			((TextObject)obj.ReportDefinition.ReportObjects["txtStAuth"]).Text=authorityTextBox.Text;
			// Chooses the procedure text from SettingsBinder according to which label was picked
			// from the tScaleTest row.
			if(indicator=="Calvera"){((TextObject)obj.ReportDefinition.ReportObjects["txtPhotoName"]).Text=SettingsBinder.TapeCalProcedure;}else{((TextObject)obj.ReportDefinition.ReportObjects["txtPhotoName"]).Text=SettingsBinder.ScaleCalProcedure;}
			
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3381)]).Text=code;
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3412)]).Text=issuer;
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3449)]).Text=certinfo;
			// This null check reads the certificate reader dr, not dr1. When the column has a
			// value, a fixed prefix from EncodedStringTable is placed before it.
			if(dr.IsDBNull(EmbeddedDataReader.ReadInt(1025)))
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3486)]).Text="";
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3486)]).Text=EncodedStringTable.ReadString(3517)+dr.GetString(EmbeddedDataReader.ReadInt(1029));
			}
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3542)]).Text=EncodedStringTable.ReadString(3565)+indicator;
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3578)]).Text=EncodedStringTable.ReadString(3601)+dr1.GetString(EmbeddedDataReader.ReadInt(1033));
			// The reference standard follows the same label choice as the procedure text above.
			if(indicator=="Calvera"){((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3616)]).Text=SettingsBinder.TapeRefStandard;}else{((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3616)]).Text=SettingsBinder.ScaleRefStandard;}
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3645)]).Text=SettingsBinder.TraceabilityNote;
			
			// A null tScaleTest text column is shown blank. Otherwise a fixed prefix is prepended
			// to its value.
			if(dr1.IsDBNull(EmbeddedDataReader.ReadInt(1037)))
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3698)]).Text="";
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3698)]).Text=EncodedStringTable.ReadString(3721)+dr1.GetString(EmbeddedDataReader.ReadInt(1041));
			}
			// An Int16 comparison decides which suffix follows the numeric value. The double is
			// formatted with plain ToString, so its decimal separator follows the current culture.
			if(dr1.GetInt16(EmbeddedDataReader.ReadInt(1045))==EmbeddedDataReader.ReadInt(1049))
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3736)]).Text=EncodedStringTable.ReadString(3765)+dr1.GetDouble(EmbeddedDataReader.ReadInt(1053)).ToString()+EncodedStringTable.ReadString(3782);
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3736)]).Text=EncodedStringTable.ReadString(3765)+dr1.GetDouble(EmbeddedDataReader.ReadInt(1057)).ToString()+EncodedStringTable.ReadString(3793);
			}
			// Another Int16 comparison chooses between two fixed texts for the same text object.
			if(dr1.GetInt16(EmbeddedDataReader.ReadInt(1061))==EmbeddedDataReader.ReadInt(1065))
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3802)]).Text=EncodedStringTable.ReadString(3839);
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3802)]).Text=EncodedStringTable.ReadString(3906);
			}
			// Unlike the blanks used for the other nullable columns, a null value here is replaced
			// by a fixed text.
			if(dr1.IsDBNull(EmbeddedDataReader.ReadInt(1069)))
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3977)]).Text=EncodedStringTable.ReadString(3992);
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(3977)]).Text=EncodedStringTable.ReadString(4019)+dr1.GetString(EmbeddedDataReader.ReadInt(1073));
			}
			// A null value gives a blank. Otherwise the raw string is used with no prefix.
			if(dr1.IsDBNull(EmbeddedDataReader.ReadInt(1077)))
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4032)]).Text="";
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4032)]).Text=dr1.GetString(EmbeddedDataReader.ReadInt(1081));
			}
			
			// Each master-equipment block is filled from SettingsBinder when its row is enabled,
			// and otherwise all five fields get the same placeholder string. The validity end date
			// uses ToShortDateString, so its format follows the current culture rather than
			// dd-MMM-yyyy.
			if(SettingsBinder.PrimaryCalibration.RowEnabled)
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4061)]).Text=SettingsBinder.PrimaryCalibration.MasterID;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4092)]).Text=SettingsBinder.PrimaryCalibration.MasterDescription;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4127)]).Text=SettingsBinder.PrimaryCalibration.MasterCertificateNo;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4156)]).Text=SettingsBinder.PrimaryCalibration.MasterNABLCertNo;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4191)]).Text=SettingsBinder.PrimaryCalibration.MasterValidityEndDate.ToShortDateString();
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4061)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4092)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4127)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4156)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4191)]).Text=EncodedStringTable.ReadString(4222);
			}
			
			// The secondary block mirrors the primary one, with its own five text objects and the
			// same shared placeholder.
			if(SettingsBinder.SecondaryCalibration.RowEnabled)
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4227)]).Text=SettingsBinder.SecondaryCalibration.MasterID;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4258)]).Text=SettingsBinder.SecondaryCalibration.MasterDescription;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4293)]).Text=SettingsBinder.SecondaryCalibration.MasterCertificateNo;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4322)]).Text=SettingsBinder.SecondaryCalibration.MasterNABLCertNo;
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4357)]).Text=SettingsBinder.SecondaryCalibration.MasterValidityEndDate.ToShortDateString();
			}
			else
			{
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4227)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4258)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4293)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4322)]).Text=EncodedStringTable.ReadString(4222);
				((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4357)]).Text=EncodedStringTable.ReadString(4222);
			}
			
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4388)]).Text=EncodedStringTable.ReadString(4429)+SettingsBinder.MeasurementUncertainty+EncodedStringTable.ReadString(4436)+SettingsBinder.UncertaintyLength+EncodedStringTable.ReadString(4463);
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4476)]).Text=custno;
			((TextObject)obj.ReportDefinition.ReportObjects[EncodedStringTable.ReadString(4507)]).Text=siteno;
			
			// Show opens the preview without blocking, so the cleanup below runs while the preview
			// window is open on the report object.
			FrmPrintPreview FrmPP= new FrmPrintPreview(obj);
			FrmPP.Show();
			
			// The readers are closed only here, because report fields were read from them up to
			// the previous step. Only the adapter is disposed, and the DataSet bound to the report
			// is left as it is.
			dr.Close();
			dr1.Close();
			da.Dispose();
			Cursor=Cursors.Default;
		}
	}
}
