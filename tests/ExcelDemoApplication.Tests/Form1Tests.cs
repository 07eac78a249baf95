/*
 * Drives the demo form by setting its private controls and clicking its private buttons, then
 * checks the result through the form's private excel field, read by reflection. A new instance is
 * made for each test, so each one starts with a fresh, shown form and its own subscription to
 * Application.ThreadException, which Dispose removes. Errors come back in two ways: a handler run
 * by PerformClick throws straight into the test, while one run from the window procedure is caught
 * by recordError. The kill test needs a /bin/sleep to copy, so it runs only where that program
 * exists.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Galrivia.Excel;
using Xunit;

namespace ExcelDemoApplication.Tests
{
   //--------------------------------------------------------------------------------
   // Each test clicks the buttons of the real Form1, then reads back what reached the Excel
   // stand-in through Galrivia.Excel's own calls on the form's instance.
   public class Form1Tests : IDisposable
   {
      //--------------------------------------------------------------------------------
      private Form1 form = new Form1();

      //--------------------------------------------------------------------------------
      private Exception handlerError = null;

      //--------------------------------------------------------------------------------
      public Form1Tests()
      {
         // An error in a handler run from the form's window procedure, such as FormClosed, reaches
         // this event instead of the test.
         Application.ThreadException += recordError;
         // PerformClick does nothing on a form that isn't shown.
         form.Show();
      }

      //--------------------------------------------------------------------------------
      public void Dispose()
      {
         // ThreadException is a static event, so leaving the handler attached would send later
         // tests' errors to this disposed instance.
         Application.ThreadException -= recordError;
         form.Dispose();
      }

      //--------------------------------------------------------------------------------
      private void recordError(object theSender, ThreadExceptionEventArgs theArgs)
      {
         // Only the last error is kept; the close test needs just to know that none arrived.
         handlerError = theArgs.Exception;
      }

      //--------------------------------------------------------------------------------
      private T getField<T>(string theName)
      {
         // A misspelt or renamed field makes GetField return null, so the test fails with a
         // NullReferenceException rather than an assertion.
         return (T)typeof(Form1).GetField(theName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
      }

      //--------------------------------------------------------------------------------
      private void click(string theButtonName)
      {
         // PerformClick runs the Click handlers on this thread, so an exception from the handler
         // comes back through this call, as the empty-address test relies on.
         getField<Button>(theButtonName).PerformClick();
      }

      //--------------------------------------------------------------------------------
      private Excel excel
      {
         // The field is read again on every use, so after the kill button clears it, this property
         // gives null.
         get { return getField<Excel>("excel"); }
      }

      //--------------------------------------------------------------------------------
      private Sheet activeSheet()
      {
         // Workbooks counts from one, so this is the first workbook, the only one there should be
         // after the form's first use of Excel.
         return excel.Workbooks[1].ActiveSheet();
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void ShowExcelMakesExcelVisible()
      {
         click("buttonExcelShow");
         Assert.True(excel.Visible);
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void HideExcelHidesIt()
      {
         click("buttonExcelShow");
         click("buttonExcelHide");
         Assert.False(excel.Visible);
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void MinimizeMinimizesExcel()
      {
         click("buttonExcelMinimize");
         Assert.Equal(Excel.xlWindowState.xlMinimized, excel.WindowState);
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void MaximizeMaximizesExcel()
      {
         click("buttonExcelMaximize");
         Assert.Equal(Excel.xlWindowState.xlMaximized, excel.WindowState);
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void Test1PutsFormattedTextIntoTheCell()
      {
         getField<TextBox>("textBoxCell1").Text = "B2";
         getField<TextBox>("textBoxText1").Text = "hello";
         getField<NumericUpDown>("numericUpDownSize1").Value = 14;
         getField<CheckBox>("checkBoxBold1").Checked = true;
         getField<CheckBox>("checkBoxUnderline1").Checked = true;
         // The colour is typed as a name into the combo's text, so the handler has to turn that
         // text into a colour.
         getField<ComboBox>("comboBoxColor1").Text = "Lime";
         click("buttonTest1");

         using (Sheet sheet = activeSheet())
         {
            Assert.Equal("hello", new Values(sheet)["B2"]);
            using (Range range = sheet.Ranges["B2"])
            {
               Assert.True(range.Font.Bold);
               Assert.False(range.Font.Italic);
               Assert.True(range.Font.Underline);
               Assert.Equal(14, range.Font.Size);
               // Font name and centring are not set by the test, so these values can only come
               // from the form's handler.
               Assert.Equal("Times New Roman", range.Font.Name);
               // Colours are compared by ToArgb because Color equality also compares whether a
               // colour is a named one, so Lime read back from raw numbers would not equal
               // Color.Lime.
               Assert.Equal(System.Drawing.Color.Lime.ToArgb(), range.Font.Color.ToArgb());
               Assert.Equal(Excel.xlHAlign.xlHAlignCenter, range.HorizontalAlignment);
            }
         }
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void Test2ColoursTheCellAndItsFourEdges()
      {
         getField<TextBox>("textBoxCell2").Text = "C3";
         getField<ComboBox>("comboBoxColor2").Text = "Red";
         getField<ComboBox>("comboBoxColor3").Text = "Blue";
         click("buttonTest2");

         using (Sheet sheet = activeSheet())
         {
            using (Range range = sheet.Ranges["C3"])
            {
               Assert.Equal(System.Drawing.Color.Red.ToArgb(), range.Interior.Color.ToArgb());
               // GetValues gives every member of xlBordersIndex, so any border kind that the enum
               // defines and the handler leaves unset fails this loop.
               foreach (Excel.xlBordersIndex edge in Enum.GetValues(typeof(Excel.xlBordersIndex)))
               {
                  using (Border border = range.Borders[edge])
                  {
                     Assert.Equal(System.Drawing.Color.Blue.ToArgb(), border.Color.ToArgb());
                     Assert.Equal(Excel.xlBorderWeight.xlHairline, border.Weight);
                     Assert.Equal(Excel.xlLineStyle.xlDouble, border.LineStyle);
                  }
               }
            }
         }
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void KillExcelEndsExcelProcessesAndClearsTheInstance()
      {
         click("buttonExcelShow");
         // A copy of sleep named EXCEL gives a process whose name is EXCEL without real Excel; the
         // final true overwrites a copy left by an earlier run.
         string excelProgram = Path.Combine(Path.GetTempPath(), "EXCEL");
         File.Copy("/bin/sleep", excelProgram, true);
         // The sleep lasts 60 seconds, far longer than the 10-second wait below, so WaitForExit
         // returns true only if the kill button ended the process.
         using (Process excelProcess = Process.Start(excelProgram, "60"))
         {
            click("buttonKill");
            Assert.True(excelProcess.WaitForExit(10000));
         }
         // Besides ending the process, the kill must set the form's excel field to null.
         Assert.Null(excel);
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void CloseClosesTheFormAndReleasesExcel()
      {
         bool closed = false;
         form.FormClosed += (theSender, theArgs) => closed = true;
         click("buttonExcelShow");
         click("buttonClose");
         Assert.True(closed);
         // An error thrown in a handler of the form's closing reaches recordError and not this
         // test, so it is checked here.
         Assert.Null(handlerError);
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void AnEmptyCellAddressFailsInTheAutomationCall()
      {
         getField<TextBox>("textBoxCell1").Text = "";
         // The stub refuses the empty address; the test expects that refusal to arrive wrapped in
         // a TargetInvocationException.
         Assert.Throws<TargetInvocationException>(() => click("buttonTest1"));
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void ValuesReadsBackWhatItWroteAndRefusesAMalformedAddress()
      {
         click("buttonExcelShow");
         using (Sheet sheet = activeSheet())
         {
            Values values = new Values(sheet);
            values["D4"] = "42";
            Assert.Equal("42", values["D4"]);
            // 4D fails the address check because the column letters must come before the row
            // number.
            Assert.Throws<TargetInvocationException>(() => values["4D"] = "42");
         }
      }

      //--------------------------------------------------------------------------------
      [Fact]
      public void TheFirstUseAddsOneWorkbookAndTheSecondNone()
      {
         click("buttonExcelShow");
         // A second show must reuse the workbook from the first, so the count stays 1 rather than
         // 2.
         click("buttonExcelShow");
         Assert.Equal(1, excel.Workbooks.Count());
      }
   }
}
