/*
 * Checks the resources against each other: every idMso in the VSTO ribbon XML, every
 * ADXRibbonCommand, five Excel events and each command-bar control must lead to a description row
 * in ExcelTutor.xml, and each VSTO ribbon command also to a TrackSettings counter. The second test
 * loads both ribbon XML resources and, for each attribute whose name starts with on or get, finds
 * the Ribbon method of that name and checks the parameters or return type its element and
 * attribute call for.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using AddinExpress.MSO;
using Microsoft.Office.Core;
using OfficeHost;
using Xunit;
using ZalsaVik;
using static Tests.Office;

namespace Tests
{
    // The shortcut data, the counters and the ribbon XML that the two versions read.
    public class ResourceTests
    {
        [Fact]
        public void EveryCommandFromEachSourceFindsItsRowAndCounter()
        {
            // Licensed true sets the three licence fields, so each click below can show its popup.
            VstoHost vsto = Vsto(true, ActivatedElsewhere());
            string[] commands = vsto.Ribbon.CustomUI.Descendants().Select(e => (string)e.Attribute("idMso")).Where(id => id != null).ToArray();
            foreach (string id in commands)
            {
                // Each id is clicked once after a fresh install, so its counter must be exactly 1;
                // an idMso listed twice in the XML would reach 2 and fail.
                vsto.Do("click:" + id);
                Assert.Equal(Description(id), Popup);
                Assert.Equal(1, Count(id));
            }
            vsto.Shutdown();
            AdxHost adx = Adx(Licensed: true);
            // Only idMso values the VSTO ribbon lacks are clicked, and only their popup is
            // checked, not their counter.
            foreach (string id in adx.Components<ADXRibbonCommand>().Select(c => c.IdMso).Where(id => !commands.Contains(id)))
            {
                adx.Do("click:" + id);
                Assert.Equal(Description(id), Popup);
            }
            // The first new workbook comes before the module saw an activation.
            adx.Do("newbook");
            foreach (string[] action in new[] { new[] { "newsheet", "SheetInsert" }, new[] { "print", "FilePrintQuick" }, new[] { "newbook", "FileNew" },
                new[] { "minimize", "WindowMinimize" }, new[] { "maximize", "WindowMaximize" } })
            {
                // Closing first clears the last popup, so a matching Popup can only come from this
                // action.
                adx.Do("close");
                adx.Do(action[0]);
                Assert.Equal(Description(action[1]), Popup);
            }
            foreach (CommandBar bar in adx.Excel.CommandBars)
            {
                // Controls of a CommandBarPopup are taken from its submenu one level down; a popup
                // nested inside that one is pressed as an item itself.
                foreach (CommandBarControl control in bar.Controls.Cast<CommandBarControl>().SelectMany(c => c is CommandBarPopup ? ((CommandBarPopup)c).Controls.Cast<CommandBarControl>() : new[] { c }))
                {
                    adx.Do("close");
                    // The path is the bar name then the caption, with its & accelerator as the
                    // caption carries it.
                    adx.Do("menu:" + bar.Name + "/" + control.Caption);
                    // Cut and Copy of the cell menu have no handler in either version.
                    Assert.True(Popup != null || (bar.Name == "Cell" && (control.Caption == "Cu&t" || control.Caption == "&Copy")), control.Caption);
                }
            }
            adx.Shutdown();
        }

        [Theory]
        [InlineData("ZalsaVik.Ribbon.xml")]
        [InlineData("ZalsaVik.RibbonLicensed.xml")]
        public void RibbonCallbacksExistWithTheSignatureOfficeCalls(string Resource)
        {
            XDocument ui = XDocument.Load(typeof(Ribbon).Assembly.GetManifestResourceStream(Resource));
            foreach (XAttribute callback in ui.Descendants().Attributes().Where(a => a.Name.LocalName.StartsWith("on") || a.Name.LocalName.StartsWith("get")))
            {
                // GetMethod(string) finds public methods only, and an overloaded name throws
                // AmbiguousMatchException.
                MethodInfo method = typeof(Ribbon).GetMethod(callback.Value);
                Assert.True(method != null, callback.Value);
                Type[] parameters = method.GetParameters().Select(p => p.ParameterType).ToArray();
                // The key pairs element and attribute, such as toggleButton.onAction, to choose
                // the expected signature.
                string element = callback.Parent.Name.LocalName + "." + callback.Name.LocalName;
                switch (element)
                {
                    case "customUI.onLoad": Assert.Equal(new[] { typeof(IRibbonUI) }, parameters); break;
                    // Only the last parameter is checked: the ref bool cancelDefault that a
                    // repurposed command receives.
                    case "command.onAction": Assert.Equal(typeof(bool).MakeByRefType(), parameters.Last()); break;
                    case "toggleButton.onAction": Assert.Equal(new[] { typeof(IRibbonControl), typeof(bool) }, parameters); break;
                    case "comboBox.onChange": Assert.Equal(new[] { typeof(IRibbonControl), typeof(string) }, parameters); break;
                    case "toggleButton.getImage": Assert.Equal(typeof(Bitmap), method.ReturnType); break;
                    // Every other pair, such as a getLabel, must return string.
                    default: Assert.Equal(typeof(string), method.ReturnType); break;
                }
            }
        }
    }
}
