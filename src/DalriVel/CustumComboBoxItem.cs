using System.Windows.Forms;

namespace DalriVel
{
	/// <summary>
	/// CustumComboBoxItemのクラス
	/// </summary>
	public class CustumComboBoxItem
	{
		/// <summary>
		/// コンストラクタ
		/// <param name="id">キーのID</param>
		/// <param name="name">表示項目</param>
		/// </summary>
		private string m_value   = "";	//キーのデータ格納用
		private string m_display = "";	//表示用

		public CustumComboBoxItem(string id, string name) 
		{ 
			m_value = id;
			m_display = name; 
		} 

		//キーのValueを返す
		public string VALUE 
		{
			get{return m_value;}
		}

		//表示内容を返す
		public string DISPLAY
		{
			get{return m_display;}
		}

		//toStringメソッドのオーバーライド
		public override string ToString()
		{
			return m_display;
		}
	}
}
