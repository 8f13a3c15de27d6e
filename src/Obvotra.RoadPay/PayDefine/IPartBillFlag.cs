using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 分项清单标志
    /// </summary>
    public interface IPartBillFlag
    {
    }
}
