/*
 * Checks three helpers against fixed values: signing content built from sorted fields and its
 * digest, mobile number validation, and millisecond timestamps since 1970 in UTC.
 */
using System;
using System.Collections.Generic;
using Administration.helper;
using Xunit;

namespace Administration.Tests
{
    public class PublicTests
    {
        [Fact]
        public void SignatureIsUpperMd5OfTheSortedFields()
        {
            // Keys are inserted out of order, so the expected a, appKey, b order must come from
            // the dictionary's sorting.
            var sortedMap = new SortedDictionary<string, string> { { "b", "中" }, { "appKey", "K" }, { "a", "1" } };
            string content = Public.GetSignContent(sortedMap);
            Assert.Equal("a=1&appKey=K&b=中", content);
            Assert.Equal("9545A8DAE39AF698DF4D4DD9AB2B40C9", Public.SHA(content));
        }

        /// <summary>
        /// The cases reject a 12 prefix, ten and twelve digits, a letter, and null, which must
        /// return false rather than throw.
        /// </summary>
        [Theory]
        [InlineData("13800138000", true)]
        [InlineData("19912345678", true)]
        [InlineData("12800138000", false)]
        [InlineData("1380013800", false)]
        [InlineData("138001380001", false)]
        [InlineData("1380013800a", false)]
        [InlineData(null, false)]
        public void PhoneNumbersAreElevenDigitMobileNumbers(string phone, bool valid)
        {
            Assert.Equal(valid, Public.IsPhoneNumber(phone));
        }

        [Fact]
        public void TimeStampCountsMillisecondsSince1970()
        {
            // 2020-01-01 UTC is 1577836800 seconds, and the 123 milliseconds are appended as the
            // last three digits.
            Assert.Equal("1577836800123", Public.GettimeStamp(new DateTime(2020, 1, 1, 0, 0, 0, 123, DateTimeKind.Utc)));
            // 999 milliseconds must not round up into the next second, so the first ten digits
            // stay 1577836800.
            Assert.Equal("1577836800", Public.GettimeStamp(new DateTime(2020, 1, 1, 0, 0, 0, 999, DateTimeKind.Utc)).Substring(0, 10));
        }
    }
}
