/*
 * xUnit theories pinning down MobilePhoneNumberUtility: spaces are stripped and a leading French 0
 * becomes +33, while validation accepts the listed 06/07 mobiles and rejects a 01 landline.
 */
namespace Selvolia.Telephony.Sms.Tests {
    #region Usings

    using Xunit;

    #endregion

    public class MobilePhoneNumberUtilityTests {
        [Theory]
        [InlineData("06 12 34 56 78", "+33612345678")]
        [InlineData("+44 20 7946 0958", "+442079460958")]
        public void FormatPhone(string phone, string expected) {
            Assert.Equal(expected, MobilePhoneNumberUtility.FormatPhone(phone));
        }

        /// <summary>
        /// The null case expects false, so validation must not throw on null input.
        /// </summary>
        [Theory]
        [InlineData("07 12 34 56 78", true)]
        [InlineData("+33 6 12 34 56 78", true)]
        [InlineData("01 23 45 67 89", false)]
        [InlineData(null, false)]
        public void IsValidPhoneNumber(string phone, bool expected) {
            Assert.Equal(expected, MobilePhoneNumberUtility.IsValidPhoneNumber(phone));
        }
    }
}
