using System;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// One music layer: its mood group, its track (GROUP for a group's own row), the part and band
	/// it plays, the fade it takes and its volume.
	/// </summary>
	[System.Serializable]
	public class MusicRow : IGoogle2uRow
	{
		public string _Group;
		public string _Track;
		public int _Part;
		public int _Band;
		public float _Fade;
		public float _Volume;
		
		/// <summary>
		/// The first argument is the row's id and is not stored; the row's position in Rows is what
		/// identifies it. Numbers are parsed with the invariant culture; one that fails is logged
		/// and keeps its default of 0.
		/// </summary>
		public MusicRow(string __SUB_ID, string __Group, string __Track, string __Part, string __Band, string __Fade, string __Volume)
		{
			_Group = __Group.Trim();
			_Track = __Track.Trim();
			int rPart;
			if (int.TryParse(__Part, NumberStyles.Any, CultureInfo.InvariantCulture, out rPart)) {
				_Part = rPart;
			} else {
				Debug.LogError("Failed To Convert _Part string: " + __Part + " to int");
			}
			int rBand;
			if (int.TryParse(__Band, NumberStyles.Any, CultureInfo.InvariantCulture, out rBand)) {
				_Band = rBand;
			} else {
				Debug.LogError("Failed To Convert _Band string: " + __Band + " to int");
			}
			float rFade;
			if (float.TryParse(__Fade, NumberStyles.Any, CultureInfo.InvariantCulture, out rFade)) {
				_Fade = rFade;
			} else {
				Debug.LogError("Failed To Convert _Fade string: " + __Fade + " to float");
			}
			float rVolume;
			if (float.TryParse(__Volume, NumberStyles.Any, CultureInfo.InvariantCulture, out rVolume)) {
				_Volume = rVolume;
			} else {
				Debug.LogError("Failed To Convert _Volume string: " + __Volume + " to float");
			}
		}
		
		/// <summary>
		/// Six columns, matching indexes 0 to 5 in GetStringDataByIndex; the unstored id is not
		/// counted.
		/// </summary>
		public int Length{ get { return 6; } }
		
		public string this [int i]{ get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// An index outside 0 to 5 returns an empty string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string strData = string.Empty;
			switch (index) {
			case 0:
				strData = _Group.ToString();
				break;
			case 1:
				strData = _Track.ToString();
				break;
			case 2:
				strData = _Part.ToString();
				break;
			case 3:
				strData = _Band.ToString();
				break;
			case 4:
				strData = _Fade.ToString();
				break;
			case 5:
				strData = _Volume.ToString();
				break;
			}
			return strData;
		}
		
		/// <summary>
		/// Column names are matched exactly and case-sensitively; an unknown name returns an empty
		/// string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string strData = string.Empty;
			switch (colID) {
			case "Group" :
				strData = _Group.ToString();
				break;
			case "Track" :
				strData = _Track.ToString();
				break;
			case "Part" :
				strData = _Part.ToString();
				break;
			case "Band" :
				strData = _Band.ToString();
				break;
			case "Fade" :
				strData = _Fade.ToString();
				break;
			case "Volume" :
				strData = _Volume.ToString();
				break;
			}
			return strData;
		}
		
		public override string ToString()
		{
			string temp = string.Empty;
			temp += "{" + "Group" + " : " + _Group.ToString() + "} ";
			temp += "{" + "Track" + " : " + _Track.ToString() + "} ";
			temp += "{" + "Part" + " : " + _Part.ToString() + "} ";
			temp += "{" + "Band" + " : " + _Band.ToString() + "} ";
			temp += "{" + "Fade" + " : " + _Fade.ToString() + "} ";
			temp += "{" + "Volume" + " : " + _Volume.ToString() + "} ";
			return temp;
		}
	}
}
