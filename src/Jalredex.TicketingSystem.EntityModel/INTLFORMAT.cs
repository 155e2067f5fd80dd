/*
 * Holds one region's formatting settings: currency type and symbol, digit counts, separators,
 * number words from one up to trillion with separate hundreds words, currency words, active and
 * default flags, change audit fields and a Guid RecordID. The class only carries these values;
 * nothing here formats a number.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class INTLFORMAT
    {
        public string Region { get; set; }
        public string CurrencyType { get; set; }
        public string Language { get; set; }
        public string CurrencySymbol { get; set; }
        /// <summary>
        /// iCurrDigits, iDigits and iNegCurr are plain ints with no range check here.
        /// </summary>
        public int iCurrDigits { get; set; }
        public string sThousandSeparator { get; set; }
        public string sDecimalSeparator { get; set; }
        public int iDigits { get; set; }
        public int iNegCurr { get; set; }
        /// <summary>
        /// sOne to sNineteen hold the words for 1 to 19, sTwenty to sNinety the tens, and sHundred
        /// to sTrillion the scale words.
        /// </summary>
        public string sOne { get; set; }
        public string sTwo { get; set; }
        public string sThree { get; set; }
        public string sFour { get; set; }
        public string sFive { get; set; }
        public string sSix { get; set; }
        public string sSeven { get; set; }
        public string sEight { get; set; }
        public string sNine { get; set; }
        public string sTen { get; set; }
        public string sEleven { get; set; }
        public string sTwelve { get; set; }
        public string sThirteen { get; set; }
        public string sFourteen { get; set; }
        public string sFifteen { get; set; }
        public string sSixteen { get; set; }
        public string sSeventeen { get; set; }
        public string sEighteen { get; set; }
        public string sNineteen { get; set; }
        public string sTwenty { get; set; }
        public string sThirty { get; set; }
        public string sForty { get; set; }
        public string sFifty { get; set; }
        public string sSixty { get; set; }
        public string sSeventy { get; set; }
        public string sEighty { get; set; }
        public string sNinety { get; set; }
        public string sHundred { get; set; }
        public string sThousand { get; set; }
        public string sMillion { get; set; }
        public string sBillion { get; set; }
        public string sTrillion { get; set; }
        /// <summary>
        /// sNo, sDollars, sAnd and sCents are further text fragments, stored like the number words
        /// as plain strings.
        /// </summary>
        public string sNo { get; set; }
        public string sDollars { get; set; }
        public string sAnd { get; set; }
        public string sCents { get; set; }
        public bool ActiveFlag { get; set; }
        public string EmployeeID { get; set; }
        public Nullable<System.DateTime> ChangeDate { get; set; }
        public byte[] timestamp { get; set; }
        /// <summary>
        /// DefaultRegion and ActiveFlag are independent bools; this class does not stop several
        /// rows from being marked default.
        /// </summary>
        public bool DefaultRegion { get; set; }
        /// <summary>
        /// sTwoHundred to sNineHundred hold whole words for 200 to 900, kept apart from sHundred.
        /// </summary>
        public string sTwoHundred { get; set; }
        public string sThreeHundred { get; set; }
        public string sFourHundred { get; set; }
        public string sFiveHundred { get; set; }
        public string sSixHundred { get; set; }
        public string sSevenHundred { get; set; }
        public string sEightHundred { get; set; }
        public string sNineHundred { get; set; }
        public string CultureName { get; set; }
        public System.Guid RecordID { get; set; }
    }
}
