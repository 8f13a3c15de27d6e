using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 工程量类型
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// 设计
        /// </summary>
        Design,
        /// <summary>
        /// 清单
        /// </summary>
        Bargain,
        /// <summary>
        /// 变更设计
        /// </summary>
        Change,
        /// <summary>
        /// 废弃
        /// </summary>
        Abandon,
        /// <summary>
        /// 水毁
        /// </summary>
        WaterDestroy
    }
}
