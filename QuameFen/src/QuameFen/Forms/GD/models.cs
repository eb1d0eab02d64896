/*
 * Plain data holders with no logic: each odoolitem carries two strings and two odoocod records,
 * each with four strings and an int amount.
 */
using QuameFen.Forms.GD;

namespace QuameFen.Forms.GD
{
    class odoolitem
    {
        public string bill_code;
        public string ma_dv;
        /// <summary>
        /// cod and cuoc share one type but are separate fields.
        /// </summary>
        public odoocod cod;
        public odoocod cuoc;
    }
    class odoocod
    {
        public string date;
        public string note;
        public string user;
        public string type;
        /// <summary>
        /// amount is an int, so it cannot hold fractional values.
        /// </summary>
        public int amount;
    }
}
