/*
 * Rounds half away from zero, so 2.5 becomes 3 and -2.5 becomes -3, instead of the to-even default
 * of Math.Round.
 */
using System;

namespace Obvotra.RoadPay.Util
{
    /// <summary>
    /// 计算
    /// </summary>
    public class Calculate
    {
        /// <summary>
        /// 四舍五入到整数
        /// </summary>
        public static decimal Round(decimal value)
        {
            return Round(value, 0);
        }

        /// <summary>
        /// 四舍五入到指定的小数位数
        /// </summary>
        public static decimal Round(decimal value, int precision)
        {
            // With precision 2, 1.005 becomes 1.01.
            return Math.Round(value, precision, MidpointRounding.AwayFromZero);
        }
    }
}
