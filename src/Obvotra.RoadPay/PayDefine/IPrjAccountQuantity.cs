using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 项目台账工程量
    /// </summary>
    public interface IPrjAccountQuantity
    {
    }
}
