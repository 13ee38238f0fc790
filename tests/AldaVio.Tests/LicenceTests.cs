using System;
using Licensing;
using NetReg;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>The licence check: the key rule of the licence window and the lease record's dates.</summary>
    public class LicenceTests
    {
        [Fact]
        public void MadeUpKeysAreRefused()
        {
            Mackenzie rule = new Mackenzie();
            Assert.False(rule.Validate(null, null));
            Assert.False(rule.Validate(null, "1234-5678"));
            // The group quotient divides by zero: refused, not thrown.
            Assert.False(rule.Validate(null, "0000-0000-0000-0000-0000-0000-0000"));
            // The 4th and 32nd digits differ.
            Assert.False(rule.Validate(null, "1234-5678-9012-3456-7890-1234-5678"));
        }

        [Fact]
        public void TheLeaseRecordsLastDateNeverMovesBack()
        {
            // ValidateLease finds a clock set back by comparing the clock with these dates.
            LicenseRecord record = new LicenseRecord(1, 10);
            DateTime start = new DateTime(2026, 1, 10);
            record.StartDate = start;
            record.LastDate = start.AddDays(2);
            record.LastDate = start.AddDays(1);
            Assert.Equal(start.AddDays(2), record.LastDate);
        }
    }
}
