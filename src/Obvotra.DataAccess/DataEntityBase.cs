/*
 * Base for table-backed entities: a subclass names its table, supplies storage for column and key
 * metadata, and declares its columns in InitColumnInfos, while each instance keeps its own values
 * by column name.
 */
using System;
using System.Collections;
using System.Data;

namespace Obvotra.DataAccess
{
	/// <summary>
	/// 数据实体的基类
	/// </summary>
	[Serializable]
	public abstract class DataEntityBase
	{
		private Hashtable _values = new Hashtable();

		protected DataEntityBase()
		{
			// Metadata is built only while the subclass's storage is null, and both lists must
			// exist before InitColumnInfos because AddColumnInfo writes to each.
			if(_TableColumns == null)
			{
				_TableColumns = new TableColumns();
				_PrimaryKeys = new ArrayList();
				InitColumnInfos();
			}
		}

		/// <summary>
		/// 表名
		/// </summary>
		public abstract string TableName{get;}

		/// <summary>
		/// 表的列信息，每个表一份
		/// </summary>
		protected abstract TableColumns _TableColumns{get;set;}

		/// <summary>
		/// 主键列名
		/// </summary>
		protected abstract ArrayList _PrimaryKeys{get;set;}

		/// <summary>
		/// 声明表的列
		/// </summary>
		protected abstract void InitColumnInfos();

		protected void AddColumnInfo(string name, SqlDbType type, int size, ColAtt att)
		{
			_TableColumns.Add(name, type, size, att);
			// PRIMARY_KEY|FOREIGN (3) masked with 1 gives 1, so such a column is also listed as a
			// key.
			if((att & ColAtt.PRIMARY_KEY) == ColAtt.PRIMARY_KEY)
				_PrimaryKeys.Add(name);
		}

		/// <summary>
		/// 列的值，未设置时为null
		/// </summary>
		public object this[string column]
		{
			get{ return _values[column]; }
			set{ _values[column] = value; }
		}
	}
}
