/*
 * Keeps column definitions in insertion order as four-item arrays of name, type, size and
 * attributes, without checking for duplicate names.
 */
using System;
using System.Collections;
using System.Data;

namespace Obvotra.DataAccess
{
	/// <summary>
	/// 数据表的列信息
	/// </summary>
	[Serializable]
	public class TableColumns
	{
		private ArrayList _columns = new ArrayList();

		/// <summary>
		/// 添加一列：列名、类型、长度、列属性
		/// </summary>
		public void Add(string name, SqlDbType type, int size, ColAtt att)
		{
			_columns.Add(new object[]{ name, type, size, att });
		}
	}
}
