/*
 * Builds two sample fusion-history records and passes them to ToExcel.FusionToString together with
 * a list of column titles. It prints the resulting string grid to the console as comma-separated
 * lines, with the header line first. When a command-line argument is given, the same records,
 * header and argument go on to ToExcel.FusionToExcel. One ToExcel instance and one header array
 * serve both calls.
 */
using System;
using System.Linq;

namespace TASK
{
	/// <summary>
	/// 融着履歴を　csv　イメージで表示し、保存ファイル名があれば　Excel　に張り込む
	/// </summary>
	static class Program
	{
		static void Main(string[] args)
		{
			// An array of structs starts with every element zeroed, so fields are set in place
			// through the index. Fields never assigned here, such as tr40, tr26 and the GPS
			// strings, stay null.
			TrapData.FusionData[] fusion = new TrapData.FusionData[2];
			for (int i = 0; i < fusion.Length; i++)
			{
				fusion[i].number = i;
				fusion[i].datetime.year = 2026;
				fusion[i].datetime.month = 12;
				fusion[i].datetime.day = 10 + i;
				fusion[i].datetime.hour = 9 + i;
				fusion[i].datetime.minute = 30;
				fusion[i].constID = "K-0012";
				fusion[i].workerID = "W" + (101 + i);
				fusion[i].fusion_count = 1520 + i;
				fusion[i].barcode_type = "TR-40";
				fusion[i].manufacture = "A社";
				fusion[i].connecter_type = "ソケット";
				fusion[i].connecter_size = i == 0 ? "50" : "75";
				fusion[i].serial_code = "L2611" + i;
				fusion[i].sdr_code = "11";
				fusion[i].connecter_material = "PE100";
				fusion[i].connecter_short_limit = "10%";
				fusion[i].va_control = "電圧";
				fusion[i].connector_resist = i == 0 ? "1.25Ω" : "1.80Ω";
				fusion[i].connector_resist_margin = "±10%";
				fusion[i].connector_resist_retio = "5%";
				fusion[i].connector_current_time = i == 0 ? "80秒" : "120秒";
				fusion[i].connector_current_coefficient = "1.0";
				// These are raw units as TrapData defines them. Resist is in 0.01 Ω, so 125 is
				// 1.25 Ω, matching connector_resist. Output voltage is in 0.1 V, so 395 is 39.5 V.
				// Current is in 0.01 A.
				fusion[i].resist = i == 0 ? 125 : 182;
				fusion[i].temperature = 18 + i;
				fusion[i].max_output_volt = 395;
				fusion[i].min_output_volt = 388;
				fusion[i].max_amp = i == 0 ? 3160 : 2190;
				fusion[i].min_amp = i == 0 ? 3020 : 2080;
				fusion[i].max_input_volt = 104;
				fusion[i].min_input_volt = 99;
				fusion[i].fusion_time = i == 0 ? 80 : 121;
				fusion[i].supply_energy = i == 0 ? 985 : 1032;
				fusion[i].error_info = "正常終了";
				fusion[i].serial_number = "SN-204518";
				fusion[i].software_version = "2.05";
				fusion[i].maintenance_date = "2026/04";
				fusion[i].hardware_version = "1.10";
				fusion[i].debug.mainfet_temp_stat = 24 + i;
				fusion[i].debug.mainfet_temp_end = 41 + i;
				fusion[i].debug.subfet_temp_stat = 23 + i;
				fusion[i].debug.subfet_temp_end = 38 + i;
				fusion[i].debug.connecter_short_count = 12;
				fusion[i].debug.connector_resist_max = 0.15f;
				// Only record 0 is a new fitting, and record 1 is a re-energized one.
				fusion[i].debug.connecter_virgin = i == 0;
				fusion[i].debug.use_barcode = true;
			}

			string[] header =
			{
				"No.", "作業日・時刻", "工事番号", "作業者ID", "累積融着回数", "BarCode種類", "継手メーカー", "継手種類", "口径", "ロット番号",
				"SDR", "継手材質", "ショート検知量", "制御", "抵抗設定値", "抵抗許容差", "抵抗変化率", "標準融着時間", "時間補正係数",
				"抵抗測定値", "環境温度", "最高出力電圧", "最低出力電圧", "最高出力電流", "最低出力電流", "最高入力電圧", "最低入力電圧",
				"実融着時間", "供給エネルギー", "作業結果", "製造番号", "S.W. Version", "点検年月", "H.W. Version", "TR40", "TR26",
				"メイン基板FET開始温度", "メイン基板FET終了温度", "サブ基板FET開始温度", "サブ基板FET終了温度", "抵抗短絡率",
				"継手抵抗上昇最大値", "AC電圧変動回数", "再通電継手", "継手情報入力方法", "連続通電回数", "出力電圧監視(1)",
				"出力電圧監視(2)", "出力電圧変動異常回数", "全バーコード表示", "緯度", "経度"
			};

			ToExcel toExcel = new ToExcel();
			string[,] data = toExcel.FusionToString(fusion, header);
			Console.WriteLine(string.Join(",", header));
			for (int i = 0; i < data.GetLength(0); i++)
			{
				// Dimension 0 is the record and dimension 1 the column, and each row's cells are
				// joined in column order.
				Console.WriteLine(string.Join(",", Enumerable.Range(0, data.GetLength(1)).Select(j => data[i, j])));
			}

			if (args.Length > 0)
			{
				toExcel.FusionToExcel(fusion, header, args[0]);
			}
		}
	}
}
