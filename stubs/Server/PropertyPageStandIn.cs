// Stand-in for the native property pages, one class for all four, each with its own title. There
// is no window here: no fields are edited, so a page is never dirty and has nothing to apply.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyDataEx;

namespace Stubs.Server
{
	public class PropertyPageStandIn : IPropertyPage
	{
		readonly string title;
		IPropertyPageSite site;
		object objects;
		uint objectCount, cmdShow;
		tagRECT rect;

		public PropertyPageStandIn(string title)
		{
			this.title = title;
		}

		public void SetPageSite(IPropertyPageSite pPageSite)
		{
			site = pPageSite;
		}

		public void Activate(ref _RemotableHandle hWndParent, ref tagRECT pRect, int bModal)
		{
			rect = pRect;
		}

		public void Deactivate()
		{
			rect = new tagRECT();
		}

		/// <summary>
		/// The size is that of the rect of the last Activate or Move: 0, 0 before and after
		/// Deactivate.
		/// </summary>
		public void GetPageInfo(out tagPROPPAGEINFO pPageInfo)
		{
			pPageInfo = new tagPROPPAGEINFO
			{
				cb = (uint)Marshal.SizeOf(typeof(tagPROPPAGEINFO)),
				pszTitle = title,
				size = new tagSIZE { cx = rect.right - rect.left, cy = rect.bottom - rect.top },
			};
		}

		public void SetObjects(uint cObjects, ref object ppUnk)
		{
			objectCount = cObjects;
			objects = ppUnk;
		}

		public void Show(uint nCmdShow)
		{
			cmdShow = nCmdShow;
		}

		public void Move(ref tagRECT pRect)
		{
			rect = pRect;
		}

		public void IsPageDirty()
		{
		}

		public void Apply()
		{
		}

		// There is no help file here.
		public void Help(string pszHelpDir)
		{
			throw new NotImplementedException();
		}

		public void TranslateAccelerator(ref tagMSG pMsg)
		{
		}
	}
}
