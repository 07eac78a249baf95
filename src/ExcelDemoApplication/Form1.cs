/*
 * Drives one late-bound Excel instance from a small form: each button handler calls getExcel,
 * which creates the instance on first use, adds a workbook if none is open and turns screen
 * updating back on. The two Run handlers then format the cell named in a text box on the active
 * sheet of workbook 1. Sheets, ranges and borders taken from the wrappers are released by using
 * blocks, while the Excel object stays in the excel field until the form closes or Kill Excel
 * resets it.
 */
using System;
using System.Windows.Forms;



namespace ExcelDemoApplication
{
	public partial class Form1 : Form
	{
        //--------------------------------------------------------------------------------
        // only 1 excel should be created per app
        private Galrivia.Excel.Excel excel = null;

      //--------------------------------------------------------------------------------
      public Form1()
		{
			InitializeComponent();

            // The combo boxes are drop-down lists, so setting Text selects the matching item and
            // each Run handler starts with a colour name that Color.FromName recognises.
            comboBoxColor1.Text = "Red";
			comboBoxColor2.Text = "White";
            comboBoxColor3.Text = "Blue";
		}

		//--------------------------------------------------------------------------------
		private void buttonClose_Click(object sender, EventArgs e) 
      {
			Close();
		}
		
		//--------------------------------------------------------------------------------
		private void Form1_FormClosed(object sender, FormClosedEventArgs e) 
      {
            // The field stays null if no button was ever pressed, so there may be nothing to
            // release.
            if ( excel != null ) 
            {
                excel.Dispose();
            }
		}

		//--------------------------------------------------------------------------------
        private Galrivia.Excel.Excel getExcel()
		{
			// Also runs after buttonKill_Click has reset the field, so the next button starts a
			// fresh Excel instance.
			if ( excel == null )
			{
				excel = new Galrivia.Excel.Excel();
			}

	      // The Run handlers index Workbooks[1], so at least one workbook must exist; this also
	      // covers a user who closed every workbook in Excel.
	      if ( excel.Workbooks.Count() == 0 )
         {
            excel.Workbooks.Add();
         }

			// Set on every call, so screen updating is on again even if something else turned it
			// off.
			excel.ScreenUpdating = true;

			return excel;
		}

		//--------------------------------------------------------------------------------
		private void buttonExcelShow_Click(object sender, EventArgs e) {
			getExcel().Visible = true;
		}

		//--------------------------------------------------------------------------------
		private void buttonExcelHide_Click(object sender, EventArgs e) {
			getExcel().Visible = false;
		}

		//--------------------------------------------------------------------------------
		private void buttonExcelMinimize_Click(object sender, EventArgs e) {
			getExcel().WindowState = Galrivia.Excel.Excel.xlWindowState.xlMinimized;
		}

		//--------------------------------------------------------------------------------
		private void buttonExcelMaximize_Click(object sender, EventArgs e) {
			getExcel().WindowState = Galrivia.Excel.Excel.xlWindowState.xlMaximized;
		}

		//--------------------------------------------------------------------------------
		private void buttonRun1_Click(object sender, EventArgs e)
		{
            // The using blocks release the sheet and then the range; the range's cached Font and
            // Interior are released with it, so they get no using of their own. An invalid cell
            // address makes the indexer throw, and the error reaches the ThreadException handler
            // in Program.
            using (Galrivia.Excel.Sheet sheet = getExcel().Workbooks[1].ActiveSheet())
            {
               using (Galrivia.Excel.Range range = sheet.Ranges[textBoxCell1.Text])
               {
                  range.Value                  = textBoxText1.Text;
                  range.Font.Bold              = checkBoxBold1.Checked;
                  range.Font.Italic            = checkBoxItalic1.Checked;
                  range.Font.Underline         = checkBoxUnderline1.Checked;
                  // The control allows whole numbers from 8 to 30, so the cast only drops a zero
                  // fraction, e.g. 10 stays 10.
                  range.Font.Size              = (int)numericUpDownSize1.Value;
                  range.Font.Name              = "Times New Roman";
                  // "Red" gives Color 255,0,0, which the Font.Color setter turns into the OLE
                  // value 255 before sending it.
                  range.Font.Color             = System.Drawing.Color.FromName(comboBoxColor1.Text);
                  range.HorizontalAlignment    = Galrivia.Excel.Excel.xlHAlign.xlHAlignCenter;
               }
            }
		}

      //--------------------------------------------------------------------------------
      private void buttonTest2_Click(object sender, EventArgs e)
      {
         using (Galrivia.Excel.Sheet sheet = getExcel().Workbooks[1].ActiveSheet())
         {
            using (Galrivia.Excel.Range range = sheet.Ranges[textBoxCell2.Text])
            {
               range.Interior.Color = System.Drawing.Color.FromName(comboBoxColor2.Text);

               
               // Each indexer access returns a new Border holding its own COM reference, so each
               // edge gets its own using block; all four edges get the same colour, weight and
               // style.
               using (var border = range.Borders[Galrivia.Excel.Excel.xlBordersIndex.xlEdgeTop])
               {
                  border.Color = System.Drawing.Color.FromName(comboBoxColor3.Text);
                  border.Weight = Galrivia.Excel.Excel.xlBorderWeight.xlHairline;
                  border.LineStyle = Galrivia.Excel.Excel.xlLineStyle.xlDouble;
               }
               using (var border = range.Borders[Galrivia.Excel.Excel.xlBordersIndex.xlEdgeLeft])
               {
                  border.Color = System.Drawing.Color.FromName(comboBoxColor3.Text);
                  border.Weight = Galrivia.Excel.Excel.xlBorderWeight.xlHairline;
                  border.LineStyle = Galrivia.Excel.Excel.xlLineStyle.xlDouble;
               }
               using (var border = range.Borders[Galrivia.Excel.Excel.xlBordersIndex.xlEdgeRight])
               {
                  border.Color = System.Drawing.Color.FromName(comboBoxColor3.Text);
                  border.Weight = Galrivia.Excel.Excel.xlBorderWeight.xlHairline;
                  border.LineStyle = Galrivia.Excel.Excel.xlLineStyle.xlDouble;
               }
               using (var border = range.Borders[Galrivia.Excel.Excel.xlBordersIndex.xlEdgeBottom])
               {
                  border.Color = System.Drawing.Color.FromName(comboBoxColor3.Text);
                  border.Weight = Galrivia.Excel.Excel.xlBorderWeight.xlHairline;
                  border.LineStyle = Galrivia.Excel.Excel.xlLineStyle.xlDouble;
               }
            }
         }
      }

      //--------------------------------------------------------------------------------
      private void buttonKill_Click(object sender, EventArgs e)
      {
         // Setting the field to null makes the next getExcel call create a new instance, not reuse
         // released references.
         if (excel != null)
         {
            excel.Dispose();
            excel = null;
         }
         // Runs even when the field was null and ends every process named EXCEL, not only the one
         // this form created.
         Galrivia.Excel.Excel.KillAllExcelProcesses();
      }
   }
}
