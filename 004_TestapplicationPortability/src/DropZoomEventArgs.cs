/*
 * Event data for a zoom change that holds the old level, the new level and a text label, all
 * settable.
 */
using System;
namespace Testapplication.Portability
{
	public  class DropZoomEventArgs: EventArgs
	{
		/// <summary>
		/// Both levels default to 15 and the text to empty.
		/// </summary>
		private int _oldzoom = 15;
		private int _newzoom = 15;
		private string _zoomtext = "";

	 	public DropZoomEventArgs(){}

	 	public  DropZoomEventArgs(int oldzoom,int newzoom,string zoomtext)
	 	{
	 		_oldzoom = oldzoom;
	 		_newzoom = newzoom;
	 		_zoomtext = zoomtext; 
	 	}

	 	public int OldZoom{
	 		get{ return _oldzoom; }
	 		set{ _oldzoom = value; }
	 	}

	 	public int NewZoom{
	 		get{ return _newzoom; }
	 		set{ _newzoom = value; }
	 	}

	 	public string ZoomText{
	 		get{ return _zoomtext; }
	 		set{ _zoomtext = value; }
	 	}
	}
}
