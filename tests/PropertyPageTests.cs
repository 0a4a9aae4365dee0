/*
 * Drives each of the four property pages through the host's call order: site, objects, activate,
 * then move, show, apply and deactivate. Every page must report its fixed title and a size taken
 * from the last rectangle it was given.
 */
using System;
using ESRI.ArcGIS.SurveyDataEx;
using Stubs.Server;
using Xunit;

public class PropertyPageTests
{
	// The host's page site, which a caller hands in.
	class PageSite : IPropertyPageSite
	{
	}

	[Fact]
	public void EachPageAnswersEveryMemberWithItsTitleAndTheSizeOfItsRect()
	{
		Server.Register();
		// Each entry pairs a page with the title GetPageInfo must report.
		var pages = new Tuple<IPropertyPage, string>[]
		{
			Tuple.Create<IPropertyPage, string>(new DataExchangeGeneralPPClass(), "General"),
			Tuple.Create<IPropertyPage, string>(new PrefixSeparatorAndLogFileSettingPPClass(), "Prefix Separator and Log File"),
			Tuple.Create<IPropertyPage, string>(new SpatialReferencePPClass(), "Spatial Reference"),
			Tuple.Create<IPropertyPage, string>(new SurveyFormatGeneralPPClass(), "Format"),
		};
		foreach (var entry in pages)
		{
			var page = entry.Item1;
			page.SetPageSite(new PageSite());
			object definition = new DataExchangeDefClass();
			page.SetObjects(1, ref definition);
			var handle = new _RemotableHandle { fContext = 1 };
			var rect = new tagRECT { left = 10, top = 20, right = 310, bottom = 220 };
			// The size comes from the rect: 310 - 10 = 300 wide and 220 - 20 = 200 high.
			page.Activate(ref handle, ref rect, 0);

			tagPROPPAGEINFO info;
			page.GetPageInfo(out info);
			Assert.Equal(entry.Item2, info.pszTitle);
			Assert.Equal(300, info.size.cx);
			Assert.Equal(200, info.size.cy);

			rect = new tagRECT { left = 0, top = 0, right = 400, bottom = 250 };
			// Move replaces the size, so the 0,0 to 400,250 rect gives 400 by 250.
			page.Move(ref rect);
			page.GetPageInfo(out info);
			Assert.Equal(400, info.size.cx);
			Assert.Equal(250, info.size.cy);

			page.Show(1);
			page.IsPageDirty();
			page.Apply();
			var message = new tagMSG { Message = 0x100 };
			page.TranslateAccelerator(ref message);
			// Help throws NotImplementedException, while the calls above return without error.
			Assert.Throws<NotImplementedException>(() => page.Help("/tmp"));
			page.Deactivate();
			// After Deactivate the reported width drops to 0.
			page.GetPageInfo(out info);
			Assert.Equal(0, info.size.cx);
		}
	}
}
