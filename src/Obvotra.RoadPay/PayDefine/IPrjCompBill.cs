using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 项目计量清单
    /// </summary>
    public interface IPrjCompBill
    {
    }
}
