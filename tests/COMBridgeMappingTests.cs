/*
 * Tests the by-name copying that MapFromSource does between the COM bridge types, the COMBridge
 * mode types and the service types, plus a reflection check over the bridge assembly's GUIDs. The
 * first test covers plain values, a nested object and a null source. The last covers enum values
 * whose types differ on each side, and a source that lacks a member. That source shows a failed
 * copy keeps whatever it wrote before the throw.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.COM;
using Xunit;
using RetailMode = ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using RemoteSettleMode = ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;
using RS = ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.Tests
{
    /// <summary>The rules of MapFromSource that the COMBridge classes rest on.</summary>
    public class COMBridgeMappingTests
    {
        [Fact]
        public void ValuesAndTheNestedValueInAreCopiedByNameAndANullSourceChangesNothing()
        {
            var source = new COM.Retail.TransactionIn { Currency = "EUR", TransactionID = "S-9", TypeRequest = TransactionType.Sale, ValueIn = new COM.Retail.ValueIn { Value1 = 40, Value2Info = "tip" } };
            var request = new RetailMode.TransactionIn();
            request.MapFromSource(source);
            Assert.Equal("EUR", request.Currency);
            Assert.Equal("S-9", request.TransactionID);
            Assert.Equal(40, request.ValueIn.Value1);
            Assert.Equal("tip", request.ValueIn.Value2Info);

            // The nested ValueIn is kept so the second mapping can show it is updated in place,
            // not replaced: Assert.Same holds and the held reference sees 55.
            var valueIn = request.ValueIn;
            source.ValueIn.Value1 = 55;
            request.MapFromSource(source);
            Assert.Same(valueIn, request.ValueIn);
            Assert.Equal(55, valueIn.Value1);

            // A null source is expected not to throw and to leave the earlier values as they were.
            request.MapFromSource(null);
            Assert.Equal("EUR", request.Currency);

            // The same rules hold going the other way, from a service type into a COM bridge type.
            var remoteSettle = new COM.RemoteSettle.TransactionIn();
            remoteSettle.MapFromSource(new RS.TransactionIn { Currency = "EUR", TypeRequest = RS.TransactionType.Sale, ValueIn = new RS.ValueIn { Value1 = 25 } });
            Assert.Equal(25, remoteSettle.ValueIn.Value1);
        }

        [Fact]
        public void EachCOMClassAndInterfaceHasItsOwnGuid()
        {
            // IsDefined with inherit false picks only types that declare GuidAttribute themselves;
            // types are then grouped by their GUID.
            var guids = typeof(COM.RemoteSettle.TransactionIn).Assembly.GetTypes().Where(t => t.IsDefined(typeof(GuidAttribute), false)).GroupBy(t => t.GUID);
            // Joining each group's names makes a failure list the types that share one GUID.
            Assert.Empty(guids.Where(g => g.Count() > 1).Select(g => string.Join(", ", g)));
        }

        [Fact]
        public void EnumsCrossFromTheServiceAndAMissingNameStopsTheCopyPartWay()
        {
            var outcome = new RemoteSettleMode.TransactionFinalize();
            // Status crosses from the service's enum into the bridge's enum by the name Declined.
            outcome.MapFromSource(new RS.TransactionFinalize { Status = RS.TransactionResponse.Declined, UnpaidAmount = 300, Currency = "EUR" });
            Assert.Equal(TransactionResponse.Declined, outcome.Status);
            Assert.Equal(300, outcome.UnpaidAmount);

            var request = new RetailMode.TransactionIn();
            // The anonymous source has only Currency; ThrowsAny is used because a reflective call
            // may wrap the error.
            var error = Assert.ThrowsAny<Exception>(() => request.MapFromSource(new { Currency = "GBP" }));
            Assert.IsType<MissingMethodException>(error is TargetInvocationException ? error.InnerException : error);
            // Currency was copied before the failure and EPosNumber was never reached, so nothing
            // is rolled back.
            Assert.Equal("GBP", request.Currency);
            Assert.Null(request.EPosNumber);
        }
    }
}
