using System;

namespace Obvotra.RoadPay.PayDefine
{
    /// <summary>
    /// 工程量类型清单的基类
    /// </summary>
    [Serializable]
    public class ItemTypeBase
    {
    }
}
