/*
 * Turns an arbitrary object's text into an amount rounded to two decimal places.
 */
using System;
using Bean.Class.Model;
using System.Security.Cryptography;
namespace Bean.Class.Bll
{
    public partial class BllAssetReport
    {
        private double ParseAmount(object o)
        {
            double t = 0;
            if (o == null || string.IsNullOrEmpty(o.ToString())) return 0;
            // Text that fails to parse yields 0.
            double.TryParse(o.ToString(), out t);
            return Math.Round(t, 2);
        }
    }
}
