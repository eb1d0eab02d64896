/*
 * Holds one currency's exchange-rate record as a plain mutable object: a code, a display name and
 * three float rates (Buy, Transfer, Sell), each read and written through a property with no
 * checks.
 */
using System;
using QuameFen;

namespace QuameFen
{
    /// <summary>
    /// Tỷ giá hối đoái (Exchange Rate).
    /// </summary>
    public class Exrate
    {
        #region =================================  Properties  =================================
        /// <summary>
        /// Text fields start as empty strings rather than null until set.
        /// </summary>
        private String _CurrencyCode = string.Empty;
        private String _CurrencyName = string.Empty;
        /// <summary>
        /// Rates start at zero, so an unset rate reads as 0.
        /// </summary>
        private float _Buy = 0;
        private float _Transfer = 0;
        private float _Sell = 0;

        public String CurrencyCode
        {
            get { return _CurrencyCode; }
            set { _CurrencyCode = value; }
        }

        public String CurrencyName
        {
            get { return _CurrencyName; }
            set { _CurrencyName = value; }
        }

        public float Buy
        {
            get { return _Buy; }
            set { _Buy = value; }
        }

        public float Transfer
        {
            get { return _Transfer; }
            set { _Transfer = value; }
        }

        public float Sell
        {
            get { return _Sell; }
            set { _Sell = value; }
        }
        #endregion
    }
}
