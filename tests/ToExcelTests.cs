/*
 * Checks that FusionToString turns raw records into display strings with units. With the excel_num
 * setting on, it instead checks the bare numbers and the Excel number format for each column.
 */
using Xunit;

namespace TASK.Tests
{
	/// <summary>
	/// ToExcel.FusionToString　の変換
	/// </summary>
	public class ToExcelTests
	{
		/// <summary>
		/// Record 1 leaves connector_resist, connecter_short_limit and connecter_virgin at their
		/// defaults.
		/// </summary>
		static TrapData.FusionData[] Records()
		{
			TrapData.FusionData[] fusion = new TrapData.FusionData[2];
			fusion[0].number = 0;
			fusion[0].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 12, day = 10, hour = 9, minute = 5 };
			fusion[0].constID = "K-0012";
			fusion[0].connector_resist = "1.25Ω";
			fusion[0].connecter_short_limit = "10%";
			fusion[0].resist = 125;
			fusion[0].max_output_volt = 395;
			fusion[0].debug.connecter_virgin = true;
			fusion[1].number = 1;
			fusion[1].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 12, day = 11, hour = 14, minute = 30 };
			fusion[1].constID = "K-0013";
			fusion[1].resist = 1820;
			fusion[1].max_output_volt = 1000;
			return fusion;
		}

		[Fact]
		public void FusionToString_WithUnits()
		{
			string[] header = { "No.", "作業日・時刻", "工事番号", "抵抗測定値", "最高出力電圧", "再通電継手" };
			string[,] data = new ToExcel().FusionToString(Records(), header);

			// No. is number plus one, and minutes are not zero-padded (9:5). A false
			// connecter_virgin gives 再通電継手.
			Assert.Equal(new[,]
			{
				{ "1", "2026/12/10 9:5", "K-0012", " 1.25 Ω", " 39.5 V", "新規継手" },
				{ "2", "2026/12/11 14:30", "K-0013", "18.20 Ω", "100.0 V", "再通電継手" },
			}, data);
		}

		[Fact]
		public void FusionToString_ExcelNum()
		{
			string[] header = { "No.", "抵抗測定値", "抵抗設定値", "ショート検知量", "工事番号" };
			string[] excel_num_header;
			string[] excel_header;
			string[,] data;
			// The setting is shared static state, so it is reset in finally.
			Properties.Settings.Default.excel_num = true;
			try
			{
				data = new ToExcel().FusionToString(Records(), header, out excel_num_header, out excel_header);
			}
			finally
			{
				Properties.Settings.Default.excel_num = false;
			}

			// Values lose units and trailing zeros (1820 gives 18.2), null strings stay null, and
			// 10% becomes 10.
			Assert.Equal(new[,]
			{
				{ "1", "1.25", "1.25", "10", "K-0012" },
				{ "2", "18.2", null, null, "K-0013" },
			}, data);
			Assert.Equal(new[] { "G/標準", "#0.00 Ω", "#0.00 Ω", "#0.0 \"%\"", "@" }, excel_num_header);
		}
	}
}
