using System;
namespace AldaVio.MIBETO.CMS {
  /// <summary>
  /// Holds the pair totals of one backbone designator. Its text comes from a configurable format
  /// string.
  /// </summary>
  public class BackboneStatsItem {
    private string formatString;
    /// <summary>
    /// Creates A Backbone Equipment Structure Description
    /// </summary>
    /// <param name="num">The Designator</param>
    /// <param name="cnt">Total Pairs</param>
    /// <param name="avail">Available Pairs</param>
    /// <param name="dead">Dead Spares</param>
    /// <param name="fmtString">Dispaly string format</param>
    public BackboneStatsItem(string num,int cnt,int avail,int dead ,string fmtString,int mmcnt , int mmavail,int smcnt,int smavail ,int mmDead ,int smDead){
      Number =num;
      Count=cnt;
      Available=avail;
      Dead=dead;
      FormatString=fmtString;
      MMCount = mmcnt ;
      MMAvailableCount =mmavail;
      MMDead = mmDead;
      SMCount = smcnt;
      SMAvailableCount =smavail;
      SMDead = smDead;
      // {0} Designation, {1} - Count, {2} Available, {3} Dead,// 4  SM Count // 5 SMAvailable // 6 SMDead // 7 MM count // 8 MM available // 9 MM Dead
    }
    public string Number {get;set;}
    public int Count {get;set;}
    public int Available {get;set;}
    public int Dead {get;set;}
    public int MMCount {get;set;}
    public int MMAvailableCount {get;set;}
    public int MMDead {get;set;}
    public int SMCount {get;set;}
    public int SMAvailableCount {get;set;}
    public int SMDead {get;set; }
    public string FormatString {
		    get {return formatString;}
		    // A literal backslash-n typed in a setting becomes a real line break, so a single
		    // label can span several lines. A null value throws here.
		    set{
		      if (value.Contains("\\n"))
		        formatString=value.Replace("\\n","\n");
		      else
		        formatString=value;
		    }
    }
    public override string ToString(){
      // SM values fill {4}-{6} and MM values fill {7}-{9}, even though the constructor takes MM
      // first. For example, "{0}: {2}/{1}" with Number "BB1", Count 24 and Available 10 gives
      // "BB1: 10/24".
      return string.Format(FormatString,Number,Count.ToString(),Available.ToString(),Dead.ToString(),SMCount.ToString(),SMAvailableCount.ToString(),SMDead.ToString(),MMCount.ToString(), MMAvailableCount.ToString() ,MMDead.ToString());
      
    }
  }
}
