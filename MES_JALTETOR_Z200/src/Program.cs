using System;
using System.Windows.Forms;

namespace MES_JALTETOR_Z200
{
	static class Program
	{
		/// <summary>
		/// 해당 응용 프로그램의 주 진입점입니다.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before the first window is created, or it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MES_JALTETOR_Z200());
		}
	}
}
