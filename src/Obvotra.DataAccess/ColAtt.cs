using System;

namespace Obvotra.DataAccess
{
	/// <summary>
	/// 列属性
	/// </summary>
	[Flags]
	public enum ColAtt
	{
		NON = 0,
		/// <summary>
		/// 主键
		/// </summary>
		PRIMARY_KEY = 1,
		/// <summary>
		/// 外键
		/// </summary>
		FOREIGN = 2,
		/// <summary>
		/// 关联键
		/// </summary>
		RELATED_KEY = 4
	}
}
