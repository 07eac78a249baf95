/*
 * Wraps Excel's COM automation objects in small classes that read and write properties by name
 * through reflection, so no interop assembly is referenced. Each BaseObject subclass owns one COM
 * reference and releases it in Dispose. Excel owns its Workbooks, Workbooks caches and owns each
 * Workbook it hands out, and Range caches and owns its Font and Interior. Sheets, ranges and
 * borders are new on each call and must be disposed by the caller. Values, Ranges and Borders hold
 * no COM reference of their own; they only forward to the sheet or range that created them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Galrivia.Excel
{
    //--------------------------------------------------------------------------------
    public class BaseObject : IDisposable
    {
        //--------------------------------------------------------------------------------
        protected object excelObject = null;

        //--------------------------------------------------------------------------------
        public BaseObject(object theExcelObject)
        {
            // The wrapper takes over this one reference and gives it back in Dispose.
            excelObject = theExcelObject;
        }

        //--------------------------------------------------------------------------------
        public BaseObject()
        {
        }

        //--------------------------------------------------------------------------------
        public static void disposeObject(object theObject)
        {
            // Null is tolerated so wrappers built with the parameterless constructor can be
            // disposed, and so is a plain object, which has no COM reference to release.
            if (theObject != null && System.Runtime.InteropServices.Marshal.IsComObject(theObject))
            {
                // Lowers the runtime wrapper's reference count, so the wrapper must not be used
                // after Dispose.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(theObject);
            }
        }

        //--------------------------------------------------------------------------------
        public virtual void Dispose()
        {
            // Virtual so that container wrappers can release their cached children before their
            // own object.
            disposeObject(excelObject);
        }

        //--------------------------------------------------------------------------------
        public object ExcelObject
        {
            get { return excelObject; }
        }

        //--------------------------------------------------------------------------------
        public void setProperty(string thePropertyName, object theValue)
        {
            // For a COM object, InvokeMember binds the name at run time through IDispatch, so a
            // misspelt property name only fails when the call runs.
            excelObject.GetType().InvokeMember(thePropertyName, System.Reflection.BindingFlags.SetProperty, null, excelObject, new object[] { theValue });
        }

        //--------------------------------------------------------------------------------
        public object getProperty(string thePropertyName)
        {
            // The result may itself be a COM object; wrapping it in a BaseObject subclass is how
            // the caller takes ownership of that reference.
            return excelObject.GetType().InvokeMember(thePropertyName, System.Reflection.BindingFlags.GetProperty, null, excelObject, null);
        }

        //--------------------------------------------------------------------------------
        public object getProperty(string thePropertyName, object theParam1)
        {
            // Used for indexed properties such as Range with an address, Item with a workbook
            // index and Borders with an edge number.
            return excelObject.GetType().InvokeMember(thePropertyName, System.Reflection.BindingFlags.GetProperty, null, excelObject, new object[] { theParam1 });
        }

        //--------------------------------------------------------------------------------
        public object getProperty(string thePropertyName, object theParam1, object theParam2)
        {
            return excelObject.GetType().InvokeMember(thePropertyName, System.Reflection.BindingFlags.GetProperty, null, excelObject, new object[] { theParam1, theParam2 });
        }

        //--------------------------------------------------------------------------------
        public object invokeMethod(string theMethodName)
        {
            // Any COM object returned here is owned by the caller, as Workbooks.Add shows by
            // releasing it at once.
            return excelObject.GetType().InvokeMember(theMethodName, System.Reflection.BindingFlags.InvokeMethod, null, excelObject, null);
        }

        //--------------------------------------------------------------------------------
        public object invokeMethod(string theMethodName, object theParam1)
        {
            return excelObject.GetType().InvokeMember(theMethodName, System.Reflection.BindingFlags.InvokeMethod, null, excelObject, new object[] { theParam1 });
        }
    }

    //--------------------------------------------------------------------------------
    public class Values
    {
        //--------------------------------------------------------------------------------
        private Sheet sheet = null;

        //--------------------------------------------------------------------------------
        public Values(Sheet theSheet)
        {
            // The sheet is not owned here, so it must stay undisposed while this object is in use.
            sheet = theSheet;
        }

        //--------------------------------------------------------------------------------
        public object this[string theIndex]
        {
            get
            {
                // The raw range is released in the finally block, so its reference is dropped even
                // when reading Value throws.
                object range = sheet.getRange(theIndex);
                try
                {
                    return range.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, range, null);
                }
                finally
                {
                    BaseObject.disposeObject(range);
                }
            }
            set
            {
                // Same pattern as the getter: fetch, set and release within one access.
                object range = sheet.getRange(theIndex);
                try
                {
                    range.GetType().InvokeMember("Value", System.Reflection.BindingFlags.SetProperty, null, range, new object[] { value });
                }
                finally
                {
                    BaseObject.disposeObject(range);
                }
            }
        }
    }

    //--------------------------------------------------------------------------------
    public class Font : BaseObject
    {
        //--------------------------------------------------------------------------------
        public Font(object theExcelObject) : base(theExcelObject) { }

        //--------------------------------------------------------------------------------
        public bool Bold
        {
            get { return Convert.ToBoolean(getProperty("Bold")); }
            set { setProperty("Bold", value); }
        }

        //--------------------------------------------------------------------------------
        public bool Italic
        {
            get { return Convert.ToBoolean(getProperty("Italic")); }
            set { setProperty("Italic", value); }
        }

        //--------------------------------------------------------------------------------
        public bool Underline
        {
            get { return Convert.ToBoolean(getProperty("Underline")); }
            set { setProperty("Underline", value); }
        }

        //--------------------------------------------------------------------------------
        public int Size
        {
            // Convert.ToInt32 rounds a fractional size to the nearest even number, e.g. 10.5
            // becomes 10 and 11.5 becomes 12.
            get { return Convert.ToInt32(getProperty("Size")); }
            set { setProperty("Size", value); }
        }

        //--------------------------------------------------------------------------------
        public string Name
        {
            get { return Convert.ToString(getProperty("Name")); }
            set { setProperty("Name", value); }
        }

        //--------------------------------------------------------------------------------
        public System.Drawing.Color Color
        {
            // Excel stores colours as OLE integers in blue-green-red order: Color.Red converts to
            // 255 and Color.Blue to 16711680, and FromOle(255) gives red back.
            get { return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(getProperty("Color"))); }
            set { setProperty("Color", System.Drawing.ColorTranslator.ToOle(value)); }
        }

    }



   //--------------------------------------------------------------------------------
   public class Border : BaseObject
   {
      //--------------------------------------------------------------------------------
      public Border(object theExcelObject) : base(theExcelObject) { }

      //--------------------------------------------------------------------------------
      public System.Drawing.Color Color
      {
         get { return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(getProperty("Color"))); }
         set { setProperty("Color", System.Drawing.ColorTranslator.ToOle(value)); }
      }

      //--------------------------------------------------------------------------------
      public Excel.xlBorderWeight Weight
      {
         // The cast accepts any integer, so a weight with no named member still converts without
         // error.
         get { return ( Excel.xlBorderWeight ) Convert.ToInt32(getProperty("Weight")); }
         set
         {
            // Sent as an int because the late-bound call passes plain values to Excel.
            setProperty("Weight", (int)value);
         }
      }

      //--------------------------------------------------------------------------------
      public Excel.xlLineStyle LineStyle
      {
         get { return (Excel.xlLineStyle)Convert.ToInt32(getProperty("LineStyle")); }
         set { setProperty("LineStyle", (int)value); }
      }
   }


   //--------------------------------------------------------------------------------
   public class Borders
   {
      //--------------------------------------------------------------------------------
      private Range range = null;
                 
      //--------------------------------------------------------------------------------
      public Borders( Range theRange )
      {
         // Only keeps the range to forward the index; the range still owns itself.
         range = theRange;
      }
   
      //--------------------------------------------------------------------------------
      public Border this[Excel.xlBordersIndex theIndex]
      {
         get
         {
            // Returns a new wrapper for each access, and the caller must dispose it.
            return new Border( range.getBorder( theIndex ) );
         }
      }   
   };



   //--------------------------------------------------------------------------------
   public class Excel : BaseObject
   {
      //--------------------------------------------------------------------------------
      public enum xlWindowState { xlMaximized = -4137, xlMinimized = -4140 }

      //--------------------------------------------------------------------------------
      public enum xlHAlign { xlHAlignCenter = -4108 }

      //--------------------------------------------------------------------------------
      public enum xlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }

      //--------------------------------------------------------------------------------
      public enum xlBorderWeight { xlHairline = 1 }

      //--------------------------------------------------------------------------------
      public enum xlLineStyle { xlDouble = -4119 }

      //--------------------------------------------------------------------------------
      private Workbooks workbooks = null;

      //--------------------------------------------------------------------------------
      public Excel() : base(Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application")) { }

      //--------------------------------------------------------------------------------
      public override void Dispose()
      {
         // The field is only set once the Workbooks property has been read, so this release is
         // skipped otherwise.
         if (workbooks != null)
         {
            workbooks.Dispose();
         }
         // Only COM references are released here; no Quit call is sent to the application.
         base.Dispose();
      }

      //--------------------------------------------------------------------------------
      public Workbooks Workbooks
      {
         // Kept and released by this object; callers never dispose it.
         get
         {
            if (workbooks == null)
            {
               // Fetched once and reused for every later read.
               workbooks = new Workbooks(getProperty("Workbooks"));
            }
            return workbooks;
         }
      }

      //--------------------------------------------------------------------------------
      public bool Visible
      {
         get { return Convert.ToBoolean(getProperty("Visible")); }
         set { setProperty("Visible", value); }
      }

      //--------------------------------------------------------------------------------
      public bool ScreenUpdating
      {
         get { return Convert.ToBoolean(getProperty("ScreenUpdating")); }
         set { setProperty("ScreenUpdating", value); }
      }

      //--------------------------------------------------------------------------------
      public xlWindowState WindowState
      {
         get { return (xlWindowState)Convert.ToInt32(getProperty("WindowState")); }
         // The int value is sent, and the getter casts the returned number back to the enum.
         set { setProperty("WindowState", (int)value); }
      }

      //--------------------------------------------------------------------------------
      public static void KillAllExcelProcesses()
      {
         // Matches processes by name without the file extension; if Kill throws for one process,
         // the loop stops there.
         foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("EXCEL"))
         {
            process.Kill();
         }
      }
   }

   //--------------------------------------------------------------------------------
   public class Workbooks : BaseObject
   {
      //--------------------------------------------------------------------------------
      private System.Collections.Generic.Dictionary<int, Workbook> workbooks = new System.Collections.Generic.Dictionary<int, Workbook>();

      //--------------------------------------------------------------------------------
      public Workbooks(object theExcelObject) : base(theExcelObject) { }

      //--------------------------------------------------------------------------------
      public override void Dispose()
      {
         // Releases every cached workbook before the collection's own reference.
         foreach (Workbook workbook in workbooks.Values)
         {
            workbook.Dispose();
         }
         base.Dispose();
      }

      //--------------------------------------------------------------------------------
      public int Count()
      {
         // Asked afresh on each call, so it reflects workbooks that the user opened or closed in
         // Excel.
         return Convert.ToInt32(getProperty("Count"));
      }

      //--------------------------------------------------------------------------------
      public void Add()
      {
         // Add returns the new workbook's COM object, which is released right away; the workbook
         // stays reachable later through the indexer.
         disposeObject(invokeMethod("Add"));
      }

      //--------------------------------------------------------------------------------
      public Workbook this[int theIndex]
      {
         // One-based; each workbook is kept and released with this collection.
         get
         {
            Workbook workbook = null;
            // Cached by index: two reads of Workbooks[1] call Item only once and return the same
            // wrapper, so callers must not dispose it.
            if (!workbooks.TryGetValue(theIndex, out workbook))
            {
               workbook = new Workbook(getProperty("Item", theIndex));
               workbooks.Add(theIndex, workbook);
            }
            return workbook;
         }
      }
   }

   //--------------------------------------------------------------------------------
   public class Workbook : BaseObject
   {
      //--------------------------------------------------------------------------------
      public Workbook(object theExcelObject) : base(theExcelObject) { }

      //--------------------------------------------------------------------------------
      public Sheet ActiveSheet()
      {
         // The caller disposes the sheet.
         return new Sheet(getProperty("ActiveSheet"));
      }
   }

   //--------------------------------------------------------------------------------
   public class Sheet : BaseObject
   {
      //--------------------------------------------------------------------------------
      public Sheet(object theExcelObject) : base(theExcelObject) { }

      //--------------------------------------------------------------------------------
      public Ranges Ranges
      {
         // Ranges holds no COM reference, so making a new one on each access leaves nothing to
         // release.
         get { return new Ranges(this); }
      }

      //--------------------------------------------------------------------------------
      public object getRange(string theAddress)
      {
         // Returns the raw COM range, and the caller must release it; Ranges wraps it in a Range,
         // and Values releases it in a finally block.
         return getProperty("Range", theAddress);
      }
   }

   //--------------------------------------------------------------------------------
   public class Ranges
   {
      //--------------------------------------------------------------------------------
      private Sheet sheet = null;

      //--------------------------------------------------------------------------------
      public Ranges(Sheet theSheet)
      {
         // The sheet must stay undisposed while ranges are read through this object.
         sheet = theSheet;
      }

      //--------------------------------------------------------------------------------
      public Range this[string theIndex]
      {
         // The caller disposes the range.
         get { return new Range(sheet.getRange(theIndex)); }
      }
   }

   //--------------------------------------------------------------------------------
   public class Range : BaseObject
   {
      //--------------------------------------------------------------------------------
      private Font font = null;

      //--------------------------------------------------------------------------------
      private Interior interior = null;

      //--------------------------------------------------------------------------------
      public Range(object theExcelObject) : base(theExcelObject) { }

      //--------------------------------------------------------------------------------
      public override void Dispose()
      {
         // Font and Interior are only set once they have been read, so either may still be null
         // here.
         if (font != null)
         {
            font.Dispose();
         }
         if (interior != null)
         {
            interior.Dispose();
         }
         // The range's own reference goes last, after the child objects taken from it.
         base.Dispose();
      }

      //--------------------------------------------------------------------------------
      public object Value
      {
         get { return getProperty("Value"); }
         set { setProperty("Value", value); }
      }

      //--------------------------------------------------------------------------------
      public Font Font
      {
         // Kept and released by this range; callers never dispose it.
         get
         {
            if (font == null)
            {
               // Cached so that the several range.Font.X lines in Form1 reuse one Font reference
               // rather than fetching a new one on each access.
               font = new Font(getProperty("Font"));
            }
            return font;
         }
      }

      //--------------------------------------------------------------------------------
      public Interior Interior
      {
         get
         {
            if (interior == null)
            {
               // Cached and released in the same way as Font.
               interior = new Interior(getProperty("Interior"));
            }
            return interior;
         }
      }

      //--------------------------------------------------------------------------------
      public Excel.xlHAlign HorizontalAlignment
      {
         get { return (Excel.xlHAlign)Convert.ToInt32(getProperty("HorizontalAlignment")); }
         set { setProperty("HorizontalAlignment", (int)value); }
      }

      //--------------------------------------------------------------------------------
      public Borders Borders
      {
         get { return new Borders(this); }
      }

      //--------------------------------------------------------------------------------
      public object getBorder(Excel.xlBordersIndex theIndex)
      {
         // The edge is sent as its number, e.g. xlEdgeTop becomes Borders(8).
         return getProperty("Borders", (int)theIndex);
      }
   }

   //--------------------------------------------------------------------------------
   public class Interior : BaseObject
   {
      //--------------------------------------------------------------------------------
      public Interior(object theExcelObject) : base(theExcelObject) { }

      //--------------------------------------------------------------------------------
      public System.Drawing.Color Color
      {
         // Uses the same OLE colour conversion as Font and Border, e.g. Color.Lime becomes 65280.
         get { return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(getProperty("Color"))); }
         set { setProperty("Color", System.Drawing.ColorTranslator.ToOle(value)); }
      }
   }

}
