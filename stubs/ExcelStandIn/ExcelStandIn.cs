// A plain stand-in for Excel's automation objects, for machines with no Excel and no COM; it is not
// Excel. It holds only the members that Galrivia.Excel reaches late-bound, keeps what it is given,
// and writes one line to standard output for each property set and each method called. Under Mono,
// Interaction.CreateObject("Excel.Application") finds Application below by its ProgId when this dll
// lies beside the program; on Windows, CreateObject reaches real Excel.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace ExcelStandIn
{
   //--------------------------------------------------------------------------------
   public class StandInObject
   {
      //--------------------------------------------------------------------------------
      protected readonly string objectName;

      //--------------------------------------------------------------------------------
      protected StandInObject(string theObjectName)
      {
         objectName = theObjectName;
      }

      //--------------------------------------------------------------------------------
      protected void set<T>(ref T theField, T theValue, [CallerMemberName] string theMember = null)
      {
         theField = theValue;
         Console.WriteLine("{0}.{1} = {2}", objectName, theMember, theValue);
      }

      //--------------------------------------------------------------------------------
      protected void called(string theMethod)
      {
         Console.WriteLine("{0}.{1}()", objectName, theMethod);
      }
   }

   //--------------------------------------------------------------------------------
   [ProgId("Excel.Application")]
   public class Application : StandInObject
   {
      private bool visible, screenUpdating;
      private int windowState;

      public Application() : base("Application") { Workbooks = new Workbooks(); }

      public bool Visible { get { return visible; } set { set(ref visible, value); } }
      public bool ScreenUpdating { get { return screenUpdating; } set { set(ref screenUpdating, value); } }
      public int WindowState { get { return windowState; } set { set(ref windowState, value); } }
      public Workbooks Workbooks { get; private set; }
   }

   //--------------------------------------------------------------------------------
   public class Workbooks : StandInObject
   {
      private readonly List<Workbook> workbooks = new List<Workbook>();

      public Workbooks() : base("Workbooks") { }

      public int Count { get { return workbooks.Count; } }

      public Workbook Add()
      {
         called("Add");
         workbooks.Add(new Workbook());
         return workbooks[workbooks.Count - 1];
      }

      // One-based, as in Excel.
      public Workbook this[int theIndex] { get { return workbooks[theIndex - 1]; } }
   }

   //--------------------------------------------------------------------------------
   public class Workbook
   {
      /// <summary>
      /// Each workbook here holds one unnamed sheet that stays its ActiveSheet for good, while in
      /// Excel ActiveSheet follows whichever of the workbook's sheets is activated.
      /// </summary>
      public Workbook() { ActiveSheet = new Worksheet(); }

      public Worksheet ActiveSheet { get; private set; }
   }

   //--------------------------------------------------------------------------------
   public class Worksheet
   {
      private readonly Dictionary<string, Range> ranges = new Dictionary<string, Range>();

      [IndexerName("Range")]
      public Range this[string theAddress]
      {
         get
         {
            // As Excel does, anything but a cell such as A5 or a block such as A1:B3 is refused.
            if (theAddress == null || !Regex.IsMatch(theAddress, @"\A[A-Za-z]+[0-9]+(:[A-Za-z]+[0-9]+)?\z"))
            {
               // Excel, unlike this stub, also accepts addresses such as $A$1, A:A, 1:1 and
               // defined names, and it reports a refused address as a COM error, not as an
               // ArgumentException.
               throw new ArgumentException("Not a cell or block address: '" + theAddress + "'");
            }
            string address = theAddress.ToUpperInvariant();
            if (!ranges.ContainsKey(address))
            {
               ranges.Add(address, new Range(address));
            }
            return ranges[address];
         }
      }
   }

   //--------------------------------------------------------------------------------
   public class Range : StandInObject
   {
      private readonly Dictionary<int, Border> borders = new Dictionary<int, Border>();
      private object value;
      private int horizontalAlignment;

      public Range(string theAddress) : base("Range " + theAddress)
      {
         Font = new Font(objectName + ".Font");
         Interior = new Interior(objectName + ".Interior");
      }

      public object Value { get { return value; } set { set(ref this.value, value); } }
      public int HorizontalAlignment { get { return horizontalAlignment; } set { set(ref horizontalAlignment, value); } }
      public Font Font { get; private set; }
      public Interior Interior { get; private set; }

      // An edge by its number, such as 8 for the top edge.
      [IndexerName("Borders")]
      public Border this[int theIndex]
      {
         get
         {
            if (!borders.ContainsKey(theIndex))
            {
               // Any number makes a border here, while Excel's Borders accepts only its
               // xlBordersIndex values and fails on others.
               borders.Add(theIndex, new Border(objectName + ".Borders(" + theIndex + ")"));
            }
            return borders[theIndex];
         }
      }
   }

   //--------------------------------------------------------------------------------
   public class Font : StandInObject
   {
      /// <summary>
      /// These start as false, zero and null here, while a new cell in Excel has its workbook's
      /// default font name and size.
      /// </summary>
      private bool bold, italic, underline;
      private int size, color;
      private string name;

      public Font(string theObjectName) : base(theObjectName) { }

      public bool Bold { get { return bold; } set { set(ref bold, value); } }
      public bool Italic { get { return italic; } set { set(ref italic, value); } }
      public bool Underline { get { return underline; } set { set(ref underline, value); } }
      public int Size { get { return size; } set { set(ref size, value); } }
      public string Name { get { return name; } set { set(ref name, value); } }
      public int Color { get { return color; } set { set(ref color, value); } }
   }

   //--------------------------------------------------------------------------------
   public class Interior : StandInObject
   {
      private int color;

      public Interior(string theObjectName) : base(theObjectName) { }

      public int Color { get { return color; } set { set(ref color, value); } }
   }

   //--------------------------------------------------------------------------------
   public class Border : StandInObject
   {
      private int color, weight, lineStyle;

      public Border(string theObjectName) : base(theObjectName) { }

      public int Color { get { return color; } set { set(ref color, value); } }
      public int Weight { get { return weight; } set { set(ref weight, value); } }
      public int LineStyle { get { return lineStyle; } set { set(ref lineStyle, value); } }
   }
}
