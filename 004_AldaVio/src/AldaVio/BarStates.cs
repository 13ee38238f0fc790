/*
 * Saves and restores the layout of DevExpress toolbars. SyncFromBarManager copies each bar's dock
 * style, position, floating geometry and visibility from a BarManager into a list of BarState
 * records. SaveToFile and LoadFromFile write and read that list as XML. SyncToBarManager pushes
 * the records back onto the manager's bars, matched by name. The list is the only shared state,
 * and the usual order is sync from, save, then later load and sync to.
 */
namespace AldaVio
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using DevExpress.XtraBars;
   using System.Xml.Serialization;
   using System.IO;
   using System.Xml.Schema;
   using System.Drawing;
   using System.CodeDom;
   using System.Windows.Forms;
   

   /// <summary>
   /// One bar's layout snapshot, matched to a bar by BarName when applied back; XmlSerializer
   /// writes and reads it through its public read/write properties.
   /// </summary>
   [Serializable]
   public class BarState
   {
      private bool visible;
      private int dockCol;
      private int dockRow;
      private string barName;
      private DevExpress.XtraBars.BarDockStyle dockStyle;
      private Point floatLocation;
      private int barOffset;
      private Size floatSize;
      private bool isVertical;

      public bool Visible 
      {
         get { return visible; }
         set { visible = value; }
      }
      public int DockCol
      {
         get { return dockCol; }
         set { dockCol = value; }
      }
      public int DockRow
      {
         get { return dockRow; }
         set { dockRow = value; } 
      }
      public string BarName
      {
         get { return barName; }
         set { barName = value; }
      }
      public Point FloatLocation
      {
         get { return floatLocation; }
         set { floatLocation = value; }
      }
      public int BarOffset
      {
         get { return barOffset; }
         set { barOffset = value; } 
      }
      public Size FloatSize
      {
         get { return floatSize; }
         set { floatSize = value; }
      }
      public bool IsVertical
      {
         get { return isVertical; }
         set { isVertical = value; }
      }
      public DevExpress.XtraBars.BarDockStyle BarDockStyle
      {
         get { return dockStyle; }
         set { dockStyle = value; }
      }
   }
   /// <summary>
   /// Orders states by DockRow alone, ascending: rows 2 and 0 compare as 1, so the row-0 state
   /// sorts first; states in the same row compare equal, and List.Sort is not stable, so their
   /// order is not fixed.
   /// </summary>
   public class BarStatesComparer : IComparer<BarState>
   {
      public int Compare(BarState x, BarState y)
      {
         if (x.DockRow == y.DockRow) return 0;
         if (x.DockRow > y.DockRow) return 1;
         return -1;
      }
   }
   [Serializable]
   public class BarStates : IEnumerable<BarState>
   {
      private List<BarState> innerList;
      public BarStates()
      {
         innerList = new List<BarState>();
      }
      public BarState this[int index]
      {
         get { return innerList[index]; }
      }
      public void Add(BarState doc)
      {
         innerList.Add(doc);
      }
      public void Insert(int index, BarState ca)
      {
         innerList.Insert(index, ca);
      }
      /// <summary>
      /// A negative index is ignored, so a -1 from IndexOf for an absent state can be passed
      /// straight in with no effect; a positive index out of range still throws from List.
      /// </summary>
      public void RemoveAt(int index)
      {
         if (index < 0) return;
         innerList.RemoveAt(index);
      }
      public void Clear()
      {
         innerList.Clear();
      }
      public int IndexOf(BarState doc)
      {
         return innerList.IndexOf(doc);
      }
      public int Count
      {
         get { return innerList.Count; }
      }
      public IEnumerator<BarState> GetEnumerator()
      {
         return innerList.GetEnumerator();
      }
      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
         return innerList.GetEnumerator();
      }

      /// <summary>
      /// Replaces the list with one state per bar, read from the last bar to the first, so bars A,
      /// B, C give the list C, B, A.
      /// </summary>
      public void SyncFromBarManager(BarManager bm)
      {
         innerList.Clear();
         for (int i = bm.Bars.Count - 1; i >= 0; i--)
         {
            DevExpress.XtraBars.Bar b = bm.Bars[i];
            BarState bstate = new BarState();
            bstate.BarDockStyle = b.DockStyle;
            bstate.BarName = b.BarName;
            bstate.BarOffset = b.Offset;
            bstate.DockCol = b.DockCol;
            bstate.DockRow = b.DockRow;
            bstate.FloatLocation = b.FloatLocation;
            bstate.FloatSize = b.FloatSize;
            bstate.Visible = b.Visible;
            innerList.Add(bstate);
         }
      }

      /// <summary>
      /// Sorts the list in place by dock row, so bars are placed top row first, then applies each
      /// state to the bar of the same name and calls ApplyDockRowCol so the new row and column take
      /// effect; an exception on one state is swallowed and the loop moves on.
      /// </summary>
      public void SyncToBarManager(BarManager bm)
      {
         BarStatesComparer comparer = new BarStatesComparer();
         this.innerList.Sort(comparer);
         foreach(BarState state in innerList)
         {
            try
            {
               bm.Bars[state.BarName].DockStyle = state.BarDockStyle;
               bm.Bars[state.BarName].Offset = state.BarOffset;
               bm.Bars[state.BarName].DockCol = state.DockCol;
               bm.Bars[state.BarName].DockRow = state.DockRow;
               bm.Bars[state.BarName].FloatLocation = state.FloatLocation;
               bm.Bars[state.BarName].FloatSize = state.FloatSize;
               bm.Bars[state.BarName].Visible = state.Visible;
               bm.Bars[state.BarName].ApplyDockRowCol();
            }
            catch { }
         }
      }

      /// <summary>
      /// A null path leaves the list unchanged and a missing file throws; XmlSerializer fills a new
      /// BarStates through its Add method, and only a successful read replaces this list, so
      /// unreadable XML leaves it as it was.
      /// </summary>
      public void LoadFromFile(string fileNameAndPath)
      { 
         if (fileNameAndPath == null) return;
         if (!File.Exists(fileNameAndPath))
            throw new FileNotFoundException("ERROR_tb7");

         XmlSerializer xmlSerializer = new XmlSerializer(typeof(BarStates));
         TextReader rdr = new StreamReader(fileNameAndPath);
         try
         {
            BarStates test = (BarStates)xmlSerializer.Deserialize(rdr);
            this.innerList = test.innerList;
            rdr.Close();
         }
         catch (FileNotFoundException)
         {
            rdr.Close();
         }
         catch (Exception)
         {
            rdr.Close();
         }
      }

      /// <summary>
      /// StreamWriter creates or overwrites the file; an error opening it comes before the try and
      /// reaches the caller, while a serialization error closes the writer and is shown in a
      /// message box.
      /// </summary>
      public void SaveToFile(string fileNameAndPath)
      {
         XmlSerializer xmlSerializer = new XmlSerializer(typeof(BarStates));
         TextWriter writer = new StreamWriter(fileNameAndPath);
         try
         {
            xmlSerializer.Serialize(writer, this);
            writer.Close();
         }
         catch(Exception er)
         {
            writer.Close();
            MessageBox.Show(er.Message);
         }
      }
   }
}
