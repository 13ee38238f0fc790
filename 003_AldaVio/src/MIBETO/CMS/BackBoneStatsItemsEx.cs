/*
 * Holds one mode's pair totals; ToString joins mode, count, available and dead with single
 * backslashes and ignores CableNoPrefix and FormatString.
 */
namespace AldaVio.MIBETO.CMS
{
	public class BackBoneStatsItemsEx
	{
		public BackBoneStatsItemsEx() {}
		public string Mode{get;set;}
		public int Count{get;set;}
		public int Avail{get;set;}
		public int Dead{get;set;}
		public string CableNoPrefix{get;set;}
		public string FormatString{get;set;}
		public override string ToString(){
			return string.Format ("{0}\\{1}\\{2}\\{3}",Mode,Count,Avail,Dead);
		}
	}
}
