/*
 * Tests the generated ActiveX wrappers without a live control. The first test feeds each event
 * multicaster the callback a control would make and checks that the matching wrapper event fires
 * with the wrapper as sender and the same values. The second calls a method on an unattached
 * wrapper and expects InvalidActiveXStateException naming that method.
 */
using System;
using System.Windows.Forms;
using AxNorvaRix;
using AxZensaVo;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// The wrappers' managed paths: a control callback reaching the wrapper's event, and a call
    /// made before the control is attached.
    /// </summary>
    public class ActiveXWrapperTests
    {
        [Fact]
        public void Multicaster_callbacks_raise_the_wrappers_events()
        {
            var asApp = new AxASAppCom();
            var dcds = new AxDCDSCom();
            var dsps = new AxDSPSCom();
            var pdfSeal = new AxMINETIAPdfSeal();
            var seen = new System.Collections.Generic.List<string>();
            asApp.AS_PenOperation += (s, e) => seen.Add(Describe(s, asApp, e.opType, e.xpos, e.ypos));
            dcds.PenOperation += (s, e) => seen.Add(Describe(s, dcds, e.opType, e.xpos, e.ypos));
            dsps.PenOperation += (s, e) => seen.Add(Describe(s, dsps, e.opType, e.xpos, e.ypos));
            pdfSeal.PdfSignedEvent += (s, e) => seen.Add(Describe(s, pdfSeal, e.signResult));
            pdfSeal.PdfRemovedEvent += (s, e) => seen.Add(Describe(s, pdfSeal, e.removeResult));
            pdfSeal.PdfVerifyEvent += (s, e) => seen.Add(Describe(s, pdfSeal, e.verifyResult));

            // A new multicaster per call still reaches the same handler, so the event is stored on
            // the wrapper rather than on the multicaster.
            new AxASAppComEventMulticaster(asApp).AS_PenOperation(1, 2, 3);
            // This overload takes a sender and an event object. The handler must still see asApp
            // as sender, since Describe asserts it.
            new AxASAppComEventMulticaster(asApp).AS_PenOperation(asApp, new _DASAppComEvents_AS_PenOperationEvent(4, 5, 6));
            new AxDCDSComEventMulticaster(dcds).PenOperation(7, 8, 9);
            new AxDSPSComEventMulticaster(dsps).PenOperation(10, 11, 12);
            var pdfSink = new AxMINETIAPdfSealEventMulticaster(pdfSeal);
            pdfSink.PdfSignedEvent(13);
            pdfSink.PdfRemovedEvent(14);
            pdfSink.PdfVerifyEvent(15);

            // Assert.Equal on sequences checks order too: each callback must raise its event at
            // once and exactly once.
            Assert.Equal(new[] {
                "AxASAppCom 1,2,3", "AxASAppCom 4,5,6", "AxDCDSCom 7,8,9", "AxDSPSCom 10,11,12",
                "AxMINETIAPdfSeal 13", "AxMINETIAPdfSeal 14", "AxMINETIAPdfSeal 15" }, seen);
        }

        /// <summary>
        /// Fails the test unless sender is the wrapper itself. Otherwise it returns the wrapper's
        /// type name and the values, for example "AxDCDSCom 7,8,9".
        /// </summary>
        static string Describe(object sender, AxHost wrapper, params int[] values)
        {
            Assert.Same(wrapper, sender);
            return wrapper.GetType().Name + " " + string.Join(",", values);
        }

        /// <summary>
        /// One method from each wrapper, called on a fresh instance that was never attached to a
        /// control.
        /// </summary>
        [Fact]
        public void Methods_before_attach_throw_naming_the_method()
        {
            AssertNotAttached("AS_SetSignDialogTitle", () => new AxASAppCom().AS_SetSignDialogTitle("t"));
            AssertNotAttached("get_version", () => new AxDCDSCom().get_version());
            AssertNotAttached("get_hwr_data", () => new AxDSPSCom().get_hwr_data());
            AssertNotAttached("Pdf_SubmitServer", () => new AxMINETIAPdfSeal().Pdf_SubmitServer("http://127.0.0.1/"));
        }

        static void AssertNotAttached(string method, Action call)
        {
            // Assert.Throws demands this exact exception type, not a subclass. The method name is
            // searched in ToString(), which includes the message.
            var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
            Assert.Contains(method, ex.ToString());
        }
    }
}
