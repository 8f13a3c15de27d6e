using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 台账工程量
    /// </summary>
    public interface IAccountQuantity
    {
        /// <summary>
        /// 合同工程量
        /// </summary>
        decimal ContractQuantity { get; set; }
        /// <summary>
        /// 原始数量
        /// </summary>
        decimal OrginQuantity { get; set; }
        /// <summary>
        /// 增加数量
        /// </summary>
        decimal AdditionalQuantity { get; set; }
        /// <summary>
        /// 清理数量
        /// </summary>
        decimal ClearQuantity { get; set; }
        /// <summary>
        /// 设计工程量
        /// </summary>
        decimal DesignQuantity { get; }
        /// <summary>
        /// 清单工程量
        /// </summary>
        decimal BargainQuantity { get; set; }
        /// <summary>
        /// 变更设计工程量
        /// </summary>
        decimal ChangeQuantity { get; set; }
        /// <summary>
        /// 废弃工程量
        /// </summary>
        decimal AbandonQuantity { get; set; }
        /// <summary>
        /// 水毁工程量
        /// </summary>
        decimal WaterDestroyQuantity { get; set; }
        /// <summary>
        /// 工程量合计
        /// </summary>
        decimal TotalQuantity { get; set; }
    }
}
