/*
 * Maps one row of table T_AttrBillItem onto DataEntityBase. InitColumnInfos declares the five
 * columns and their key roles, and each property reads and writes its column through the base
 * indexer. Column metadata and primary keys live in static fields behind the overrides, so every
 * instance of this class shares one set.
 */
using System;
using System.Data;
using System.Collections;
using Obvotra.DataAccess;
namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
	[Serializable]
	public class BillItemEntity:DataEntityBase
	{
		public BillItemEntity(){}


		#region 重载

		public override string TableName
		{
			get{ return "T_AttrBillItem";}
		}

		/// <summary>
		/// This is static and is reached through the _TableColumns override, so one column list
		/// serves all instances.
		/// </summary>
		private static TableColumns _columns; 
		protected override TableColumns _TableColumns
		{
			get{ return _columns; }
			set{ _columns = value;}
		}

		private static ArrayList _primKeys;
		protected override ArrayList _PrimaryKeys
		{
			get{ return _primKeys; }
			set{ _primKeys = value; }
		}

		protected override void InitColumnInfos()
		{
			// CodeNo is the primary key, and BillItemNo has the foreign and related-key flags
			// combined with a bitwise OR. The length of -1 is passed unchanged for every column.
			AddColumnInfo("CodeNo",SqlDbType.Char,-1,ColAtt.PRIMARY_KEY);
			AddColumnInfo("BillItemNo",SqlDbType.Char,-1,ColAtt.FOREIGN|ColAtt.RELATED_KEY);

			AddColumnInfo("Quantity",SqlDbType.Float,-1,ColAtt.NON);
			AddColumnInfo("ItemType",SqlDbType.Char,-1,ColAtt.NON);
			AddColumnInfo("SectNo",SqlDbType.Char,-1,ColAtt.NON);
		}




		#endregion

		#region 属性


		public string CodeNo
		{
			// The getter returns null when the column holds null and otherwise returns the stored
			// value's ToString.
			get{ return this["CodeNo"] == null ? null : this["CodeNo"].ToString(); }
			set{ this["CodeNo"] = value; }
		}
		public string BillItemNo
		{
			get{ return this["BillItemNo"] == null ? null : this["BillItemNo"].ToString(); }
			set{ this["BillItemNo"] = value; }
		}
		/// <summary>
		/// The column is declared as Float but is exposed as a string in both directions, so
		/// callers must convert the text themselves.
		/// </summary>
		public string Quantity
		{
			get{ return this["Quantity"] == null ? null : this["Quantity"].ToString(); }
			set{ this["Quantity"] = value; }
		}
		public string ItemType
		{
			get{ return this["ItemType"] == null ? null : this["ItemType"].ToString(); }
			set{ this["ItemType"] = value; }
		}
		public string SectNo
		{
			get{ return this["SectNo"] == null ? null : this["SectNo"].ToString(); }
			set{ this["SectNo"] = value; }
		}

		#endregion

	}
}
