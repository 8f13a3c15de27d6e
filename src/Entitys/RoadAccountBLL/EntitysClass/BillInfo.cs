/*
 * A serializable carrier for one list entry's number, code, name, unit and chapter. ParentNo holds
 * the list number of the entry it sits under, so entries can be linked to a parent entry. No value
 * is derived or checked here.
 */
using System;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
	/// <summary>
	/// 表单信息
	/// </summary>
	[Serializable]
	public class BillInfo
	{
		private string _listNo;			//清单编号
		private string _parentNo;		//父节点编号
		private string _listCode;		//细目号
		private string _listName;		//细目名称
		private string _itemUnit;		//细目单位
		private string _chapterNo;		//章号

		public string ListNo
		{
			get{ return _listNo; }
			set{ _listNo = value; }
		}
		public string ParentNo
		{
			get{ return _parentNo; }
			set{ _parentNo = value; }
		}

		public string ListCode
		{
			get{ return _listCode; }
			set{ _listCode =value; }
		}
		public string ListName
		{
			get{ return _listName; }
			set{ _listName = value; }
		}

		public string ItemUnit
		{
			get{ return _itemUnit; }
			set{ _itemUnit = value; }
		}
		public string ChapterNo
		{
			get{ return _chapterNo; }
			set{ _chapterNo = value; }
		}

	}
}
