using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using EvtaRix.JChemExcel.Base;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Services;
using Xunit;

namespace Base.Tests;

public class Excel008SettingsFileTests
{
    /// <summary>The add-in hands its exception handler in; this one only keeps what it gets.</summary>
    private class KeepingHandler : IJChemExcelExceptionHandler
    {
        public readonly List<Exception> Exceptions = new List<Exception>();
        public IExcelApplicationAdapter ExcelAdapter { get; set; }
        public ILogger Logger { get; set; }
        public void HandleException(Exception ex) { Exceptions.Add(ex); }
        public void HandleException(string message, Exception ex) { Exceptions.Add(ex); }
        public string BuildExceptionText(Exception exception) { return exception.ToString(); }
    }

    [Fact]
    public void SavedSettingsAreReadBackFromTheFile()
    {
        string configHome = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        string previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
        try
        {
            Directory.CreateDirectory(JChemExcelSettings.ApplicationDataDirectory);
            var handler = new KeepingHandler();

            var provider = new XmlFileDocumentSettingsProvider(new FileSystemProvider(), handler);
            provider.Settings.LastOpenDirectory = "/data/in";
            provider.Settings.LoggingLevel = LoggingLevel.DEBUG;
            provider.Settings.StructureDrawingSettings.WireThickness = 0.25;
            provider.Settings.StructureDrawingSettings.DownWedgeOrientationPoints = "FALSE;0;0;0;0";
            provider.Settings.FormattingSettings.DefaultStructureSize = new Size(120, 80);
            provider.SaveSettings();
            var reloaded = new XmlFileDocumentSettingsProvider(new FileSystemProvider(), handler);

            Assert.Empty(handler.Exceptions);
            Assert.StartsWith(configHome, AbstractXmlFileSettingsProvider.SettingsFileFullName);
            Assert.Equal("/data/in", reloaded.Settings.LastOpenDirectory);
            Assert.Equal(LoggingLevel.DEBUG, reloaded.Settings.LoggingLevel);
            Assert.Equal(0.25, reloaded.Settings.StructureDrawingSettings.WireThickness);
            Assert.Equal("FALSE;-2.6666666666666665;-3.3333333333333335;2.6666666666666665;3.3333333333333335",
                reloaded.Settings.StructureDrawingSettings.DownWedgeOrientationPoints);

            // An older file may lack a size tag or the whole formatting section.
            var xml = new XmlDocument();
            xml.Load(AbstractXmlFileSettingsProvider.SettingsFileFullName);
            XmlNode width = xml.GetElementsByTagName(Constants.TagConstants.FORMATTING_SETTINGS_STRUCTURE_SIZE_WIDTH_TAG)[0];
            width.ParentNode.RemoveChild(width);
            reloaded.SetSettingsFromXml(xml.OuterXml);
            Assert.Equal(new Size(100, 80), reloaded.Settings.FormattingSettings.DefaultStructureSize);
            XmlNode formatting = xml.GetElementsByTagName(Constants.TagConstants.FORMATTING_SETTINGS_NODE)[0];
            formatting.ParentNode.RemoveChild(formatting);
            reloaded.SetSettingsFromXml(xml.OuterXml);

            // Or a font size, a font, a whole display or editor section: the defaults stay.
            XmlNode data = xml.GetElementsByTagName(Constants.TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_NODE)[0];
            data[Constants.TagConstants.FONT_NODE].Attributes.RemoveNamedItem(Constants.TagConstants.FONT_SIZE_ATTRIBUTE);
            XmlNode header = xml.GetElementsByTagName(Constants.TagConstants.FORMATTING_SETTINGS_HEADER_DISPLAY_NODE)[0];
            header.RemoveChild(header[Constants.TagConstants.FONT_NODE]);
            reloaded.SetSettingsFromXml(xml.OuterXml);
            Assert.Equal(10, reloaded.Settings.FormattingSettings.DataDisplaySettings.Font.Size);
            Assert.True(reloaded.Settings.FormattingSettings.HeaderDisplaySettings.Font.Bold);
            header.ParentNode.RemoveChild(header);
            XmlNode editor = xml.GetElementsByTagName(Constants.TagConstants.STRUCTURE_EDITOR_SETTINGS_NODE)[0];
            editor.ParentNode.RemoveChild(editor);
            reloaded.SetSettingsFromXml(xml.OuterXml);
            Assert.Equal(Color.Black, reloaded.Settings.FormattingSettings.HeaderDisplaySettings.ForeColor);
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previous);
        }
    }
}
