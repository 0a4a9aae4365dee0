/*
 * Covers the exchange-side objects: a definition holding a log file and per-type unit settings, a
 * merger that numbers added survey objects and empties when merged, and a GSI operation-code
 * handler run over a container. The host-side interfaces are passed as empty local classes,
 * because the tests only store them and compare them by reference.
 */
using System;
using ESRI.ArcGIS.SurveyDataEx;
using ESRI.ArcGIS.SurveyExt;
using Stubs.Server;
using Xunit;

public class ExchangeTests
{
	// The host's scalar reference and survey object, which a caller hands in.
	class ScalarReference : IScalarReference
	{
	}

	class SurveyObject : ISurveyObject
	{
	}

	public ExchangeTests()
	{
		Server.Register();
	}

	[Fact]
	public void DefinitionsKeepTheLogFileAndUnits()
	{
		var definition = new DataExchangeDefClass();
		string logFile = "unchanged";
		// Before SetLogFile, GetLogFile returns false and overwrites the ref with null rather than
		// leaving the old text.
		Assert.False(definition.GetLogFile(ref logFile));
		Assert.Null(logFile);
		definition.SetLogFile("/tmp/exchange.log", true);
		// After SetLogFile the call returns true and hands back the stored path.
		Assert.True(definition.GetLogFile(ref logFile));
		Assert.Equal("/tmp/exchange.log", logFile);

		var meters = new ScalarReference();
		var degrees = new ScalarReference();
		// Each unit type keeps its own reference and number. A type never set returns 0 and sets
		// the ref to null.
		definition.SetUnit((esriSurveyUOMType)1, meters, 3);
		definition.SetUnit((esriSurveyUOMType)2, degrees, 5);
		IScalarReference unit = null;
		Assert.Equal(3, definition.GetUnit((esriSurveyUOMType)1, ref unit));
		Assert.Same(meters, unit);
		Assert.Equal(5, definition.GetUnit((esriSurveyUOMType)2, ref unit));
		Assert.Same(degrees, unit);
		Assert.Equal(0, definition.GetUnit((esriSurveyUOMType)3, ref unit));
		Assert.Null(unit);
	}

	[Fact]
	public void MergersNumberTheirObjectsAndEmptyOnMerge()
	{
		var merger = new SurveyDataMergerClass();
		var first = new SurveyObject();
		var second = new SurveyObject();
		// AddObject returns a 1-based ID while GetObjectByIndex is 0-based, so index 1 and ID 2
		// name the same object; ID 3 throws.
		Assert.Equal(1, merger.AddObject(first));
		Assert.Equal(2, merger.AddObject(second));
		Assert.Same(second, merger.GetObjectByIndex(1));
		Assert.Same(first, merger.GetObjectByID(1));
		Assert.Throws<ArgumentOutOfRangeException>(() => merger.GetObjectByID(3));

		// Merge empties the object list, so index 0 now throws. With nothing to report,
		// GetErrorInfo returns an empty string and sets the count to 0.
		merger.Merge(true, false, null);
		Assert.Throws<ArgumentOutOfRangeException>(() => merger.GetObjectByIndex(0));
		int errors = 7;
		Assert.Equal("", merger.GetErrorInfo(ref errors));
		Assert.Equal(0, errors);
	}

	[Fact]
	public void OperationCodeHandlersReadAContainerAndLeaveItAsItWas()
	{
		var container = new DataObjectContainerClass();
		var set = new DXDataObjectSetClass();
		set.CreateObject();
		set.CreateObject();
		container.AddObjectSet(set);

		// Setting a feature code definition and running both passes leaves the container's two
		// objects in place.
		var handler = new GSIOpCodeHandlerLiscadClass();
		handler.SetFeatureOpCodeDefinition(4, 2);
		handler.InterpretOperationCodes(container, esriSurveyObjectBuildPhase.esriSurveyBPSurveyObjects, null);
		handler.GenerateOperationCodes(container, null);
		Assert.Equal(2, ((IDataSequenceContainer)container).Count);
		Assert.False(handler.EditSettings(0));
		// The stand-in's ArgumentNullException crosses COM as E_POINTER, which Mono raises as
		// NullReferenceException: it maps HRESULTs alone and has none for ArgumentNullException.
		Assert.Throws<NullReferenceException>(() => handler.InterpretOperationCodes(null, esriSurveyObjectBuildPhase.esriSurveyBPSurveyObjects, null));
	}
}
