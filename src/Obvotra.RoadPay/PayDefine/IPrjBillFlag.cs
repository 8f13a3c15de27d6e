using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 项目清单标志
    /// </summary>
    public interface IPrjBillFlag
    {
    }
}
