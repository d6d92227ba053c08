using System;
using System.Linq;

namespace TASK
{
	/// <summary>
	/// csv　イメージを　Excel　に張り込み
	/// </summary>
	class ToExcel
	{
		/// <summary>
		/// xlsx
		/// </summary>
		const long xlWorkbookDefault = 51;
		
		/// <summary>
		/// xls
		/// </summary>
		const long xlWorkbookNormal = -4143;

		public void FusionToExcel(TrapData.FusionData[] fusion, string[] header, string savefilename)
		{
			int i, j;
			object[,] data = new object[fusion.Length, header.Length];
			bool isExcelNum = Properties.Settings.Default.excel_num;

			dynamic excel = null;
			dynamic workbooks = null;
			dynamic workbook = null;
			dynamic worksheets = null;
			dynamic worksheet = null;
			dynamic cells = null;
			dynamic font = null;
			dynamic win = null;

			try
			{
				//エクセルプロセスの起動
				excel = Activator.CreateInstance(System.Type.GetTypeFromProgID("Excel.Application"));
				workbooks = excel.Workbooks;
				workbook = workbooks.Add();
				worksheets = workbook.Sheets;
				worksheet = worksheets[1];
				cells = worksheet.Range["A1"];
				worksheet.Name = "履歴データ";
				worksheet.Select();

				// ヘッダ張り込み
				cells = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, header.Length]];
				cells.Value2 = header;
				// フォント設定
				font = cells.Font;
				font.Bold = true;

				// フォーマットの種類指定
				cells = worksheet.Cells;
				cells.NumberFormatLocal = "@";
				if (isExcelNum)
				{
					for (i = 0; i < header.Length; i++)
					{
						switch (header[i])
						{
							case "No.":
							case "SDR":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "G/標準";
								break;
							case "累積融着回数":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0 回";
								break;
							case "ショート検知量":
							case "抵抗短絡率":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0.0 \"%\"";
								break;
							case "継手抵抗上昇最大値":
							case "抵抗設定値":
							case "抵抗測定値":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0.00 Ω";
								break;
							case "実融着時間":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0 秒";
								break;
							case "環境温度":
							case "メイン基板FET開始温度":
							case "メイン基板FET終了温度":
							case "サブ基板FET開始温度":
							case "サブ基板FET終了温度":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0 ℃";
								break;
							case "最高出力電圧":
							case "最低出力電圧":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0.0 V";
								break;
							case "最高入力電圧":
							case "最低入力電圧":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0 V";
								break;
							case "最高出力電流":
							case "最低出力電流":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "#0.00 A";
								break;
							case "供給エネルギー":
								cells = worksheet.Range[worksheet.Cells[2, i + 1], worksheet.Cells[fusion.Length + 1, i + 1]];
								cells.NumberFormatLocal = "###0.0 KJ";
								break;
						} // switch (header[i])
					} // for (i = 0; i < header.Length; i++)
				}
				else
				{
					int pos = Array.IndexOf(header, "作業日・時刻");
					if (pos != -1)
					{
						cells = worksheet.Range[worksheet.Cells[2, pos + 1], worksheet.Cells[fusion.Length + 1, pos + 1]];
						cells.NumberFormatLocal = "yyyy/mm/dd hh:mm";
					}
				}

				// データ張り込み
				for (i = 0; i < fusion.Length; i++)
				{
					for (j = 0; j < header.Length; j++)
					{
						switch (header[j])
						{
							case "No.":
								data[i, j] = fusion[i].number + 1;
								break;
							case "作業日・時刻":
								data[i, j] = fusion[i].datetime.year + "/" + fusion[i].datetime.month + "/" + fusion[i].datetime.day + " " + fusion[i].datetime.hour + ":" + fusion[i].datetime.minute;
								break;
							case "工事番号":
								data[i, j] = fusion[i].constID;
								break;
							case "作業者ID":
								data[i, j] = fusion[i].workerID;
								break;
							case "累積融着回数":
								data[i, j] = isExcelNum ? (object)fusion[i].fusion_count : string.Format("{0,5}回", fusion[i].fusion_count);
								break;
							case "BarCode種類":
								data[i, j] = fusion[i].barcode_type;
								break;
							case "継手メーカー":
								data[i, j] = fusion[i].manufacture;
								break;
							case "継手種類":
								data[i, j] = fusion[i].connecter_type;
								break;
							case "口径":
								data[i, j] = fusion[i].connecter_size;
								break;
							case "ロット番号":
								data[i, j] = fusion[i].serial_code;
								break;
							case "SDR":
								data[i, j] = fusion[i].sdr_code;
								break;
							case "継手材質":
								data[i, j] = fusion[i].connecter_material;
								break;
							case "ショート検知量":
								data[i, j] = (isExcelNum && fusion[i].connecter_short_limit != null) ? fusion[i].connecter_short_limit.Substring(0, fusion[i].connecter_short_limit.Length - 1) : fusion[i].connecter_short_limit;
								break;
							case "制御":
								data[i, j] = fusion[i].va_control;
								break;
							case "抵抗設定値":
								data[i, j] = (isExcelNum && fusion[i].connector_resist != null) ? fusion[i].connector_resist.Substring(0, fusion[i].connector_resist.Length - 1) : fusion[i].connector_resist;
								break;
							case "抵抗許容差":
								data[i, j] = fusion[i].connector_resist_margin;
								break;
							case "抵抗変化率":
								data[i, j] = fusion[i].connector_resist_retio;
								break;
							case "標準融着時間":
								data[i, j] = fusion[i].connector_current_time;
								break;
							case "時間補正係数":
								data[i, j] = fusion[i].connector_current_coefficient;
								break;
							case "抵抗測定値":
								data[i, j] = isExcelNum ? (object)(fusion[i].resist / 100.0f) : string.Format("{0,5:0.00} Ω", fusion[i].resist / 100.0f);
								break;
							case "環境温度":
								data[i, j] = isExcelNum ? (object)fusion[i].temperature : string.Format("{0,3} ℃", fusion[i].temperature);
								break;
							case "最高出力電圧":
								data[i, j] = isExcelNum ? (object)(fusion[i].max_output_volt / 10.0f) : string.Format("{0,5:0.0} V", fusion[i].max_output_volt / 10.0f);
								break;
							case "最低出力電圧":
								data[i, j] = isExcelNum ? (object)(fusion[i].min_output_volt / 10.0f) : string.Format("{0,5:0.0} V", fusion[i].min_output_volt / 10.0f);
								break;
							case "最高出力電流":
								data[i, j] = isExcelNum ? (object)(fusion[i].max_amp / 100.0f) : string.Format("{0,4:0.00} A", fusion[i].max_amp / 100.0f);
								break;
							case "最低出力電流":
								data[i, j] = isExcelNum ? (object)(fusion[i].min_amp / 100.0f) : string.Format("{0,4:0.00} A", fusion[i].min_amp / 100.0f);
								break;
							case "最高入力電圧":
								data[i, j] = isExcelNum ? (object)fusion[i].max_input_volt : string.Format("{0,3} V", fusion[i].max_input_volt);
								break;
							case "最低入力電圧":
								data[i, j] = isExcelNum ? (object)fusion[i].min_input_volt : string.Format("{0,3} V", fusion[i].min_input_volt);
								break;
							case "実融着時間":
								data[i, j] = isExcelNum ? (object)fusion[i].fusion_time : string.Format("{0,4} 秒", fusion[i].fusion_time);
								break;
							case "供給エネルギー":
								data[i, j] = isExcelNum ? (object)(fusion[i].supply_energy / 10.0f) : string.Format("{0,6:0.0} KJ", fusion[i].supply_energy / 10.0f);
								break;
							case "作業結果":
								data[i, j] = fusion[i].error_info;
								break;
							case "製造番号":
								data[i, j] = fusion[i].serial_number;
								break;
							case "S.W. Version":
								data[i, j] = fusion[i].software_version;
								break;
							case "点検年月":
								data[i, j] = fusion[i].maintenance_date;
								break;
							case "H.W. Version":
								data[i, j] = fusion[i].hardware_version;
								break;
							case "TR40":
								data[i, j] = fusion[i].tr40;
								break;
							case "TR26":
								data[i, j] = fusion[i].tr26;
								break;
							case "メイン基板FET開始温度":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.mainfet_temp_stat : string.Format("{0} ℃", fusion[i].debug.mainfet_temp_stat);
								break;
							case "メイン基板FET終了温度":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.mainfet_temp_end : string.Format("{0} ℃", fusion[i].debug.mainfet_temp_end);
								break;
							case "サブ基板FET開始温度":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.subfet_temp_stat : string.Format("{0} ℃", fusion[i].debug.subfet_temp_stat);
								break;
							case "サブ基板FET終了温度":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.subfet_temp_end : string.Format("{0} ℃", fusion[i].debug.subfet_temp_end);
								break;
							case "抵抗短絡率":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.connecter_short_count : string.Format("{0} ％", fusion[i].debug.connecter_short_count / 10.0f);
								break;
							case "継手抵抗上昇最大値":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.connector_resist_max : string.Format("{0} Ω", fusion[i].debug.connector_resist_max);
								break;
							case "AC電圧変動回数":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.volt_move_count : string.Format("{0} 回", fusion[i].debug.volt_move_count);
								break;
							case "再通電継手":
								data[i, j] = fusion[i].debug.connecter_virgin ? "新規継手" : "再通電継手";
								break;
							case "継手情報入力方法":
								data[i, j] = fusion[i].debug.use_barcode ? "バーコード入力" : "手入力";
								break;
							case "連続通電回数":
								data[i, j] = isExcelNum ? (object)fusion[i].debug.continue_count : string.Format("{0} 回", fusion[i].debug.continue_count);
								break;
							case "出力電圧監視(1)":
								data[i, j] = string.Format("{0}", fusion[i].debug.dc_volt_monitor1);
								break;
							case "出力電圧監視(2)":
								data[i, j] = string.Format("{0}", fusion[i].debug.dc_volt_monitor2);
								break;
							case "出力電圧変動異常回数":
								data[i, j] = string.Format("{0}", fusion[i].debug.abnormal_out_count);
								break;
							case "全バーコード表示":
								data[i, j] = fusion[i].barcode;
								break;
							case "緯度":
								data[i, j] = fusion[i].GPS_latitude;
								break;
							case "経度":
								data[i, j] = fusion[i].GPS_longitude;
								break;
						} // switch (header[j])
					} // for (j = 0; j < header.Length; j++)
				} // for (i = 0; i < fusion.Length; i++)

				cells = worksheet.Range[worksheet.Cells[2, 1], worksheet.Cells[1 + data.GetLength(0), data.GetLength(1)]];
				cells.Value = data;

				// 横幅を自動調整する
				cells = worksheet.Cells.EntireColumn;
				cells.AutoFit();

				// 表示位置をこのシートのセル [A2] へ移動する
				cells = worksheet.Range["A2"];
				cells.Select();

				// ウィンドウ ウィンドウ枠の固定
				win = excel.ActiveWindow;
				win.FreezePanes = true;

				// 保存処理
				if (savefilename.EndsWith("xls"))
				{
					// Office2003 のXLS形式で保存する
					workbook.SaveAs(savefilename, xlWorkbookNormal);
				}
				else
				{
					// Office2007 以上のXLSX形式で保存する
					workbook.SaveAs(savefilename, xlWorkbookDefault);
				}
				excel.Visible = true;
			}
			finally
			{
				if (win != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(win);
				}
				if (cells != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(cells);
				}
				if (worksheet != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
				}
				if (worksheets != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheets);
				}
				if (workbook != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
				}
				if (workbooks != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
				}
				excel.Visible = true;
				if (excel != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
		}

		public string[,] FusionToString(TrapData.FusionData[] fusion, string[] header)
		{
			string[] excel_num_header;
			string[] excel_header;
			return FusionToString(fusion, header, out excel_num_header, out excel_header);
		}
		/// <summary>
		/// TrapData.FusionData　=>　文字列　
		/// </summary>
		/// <param name="fusion">FusionData</param>
		/// <param name="header">ヘッダに使う文字列配列</param>
		/// <param name="excel_num_header">エクセルの数値ヘッダ　フォーマット設定に使う</param>
		/// <param name="excel_header">エクセルの文字列ヘッダ</param>
		/// <returns>string配列</returns>
		public string[,] FusionToString(TrapData.FusionData[] fusion, string[] header, out string[] excel_num_header, out string[] excel_header)
		{
			string[,] data = new string[fusion.Length, header.Length];
			bool isExcelNum = Properties.Settings.Default.excel_num;

			excel_header = header;
			excel_num_header = new string[header.Length];

			// データ　配列
			for (int i = 0; i < fusion.Length; i++)
			{
				for (int j = 0; j < header.Length; j++)
				{
					switch (header[j])
					{
						case "No.":
							data[i, j] = (fusion[i].number + 1).ToString();
							break;
						case "作業日・時刻":
							TrapData.FusionData.Datetime datetime = new TrapData.FusionData.Datetime();
							datetime = fusion[i].datetime;
							data[i, j] = datetime.year + "/" + datetime.month + "/" + datetime.day + " " + datetime.hour + ":" + datetime.minute;
							break;
						case "工事番号":
							data[i, j] = fusion[i].constID;
							break;
						case "作業者ID":
							data[i, j] = fusion[i].workerID;
							break;
						case "累積融着回数":
							data[i, j] = isExcelNum ? fusion[i].fusion_count.ToString() : string.Format("{0,5}回", fusion[i].fusion_count);
							break;
						case "BarCode種類":
							data[i, j] = fusion[i].barcode_type;
							break;
						case "継手メーカー":
							data[i, j] = fusion[i].manufacture;
							break;
						case "継手種類":
							data[i, j] = fusion[i].connecter_type;
							break;
						case "口径":
							data[i, j] = fusion[i].connecter_size;
							break;
						case "ロット番号":
							data[i, j] = fusion[i].serial_code;
							break;
						case "SDR":
							data[i, j] = fusion[i].sdr_code;
							break;
						case "継手材質":
							data[i, j] = fusion[i].connecter_material;
							break;
						case "ショート検知量":
							data[i, j] = (isExcelNum && fusion[i].connecter_short_limit != null) ?
										 fusion[i].connecter_short_limit.Substring(0, fusion[i].connecter_short_limit.Length - 1) : fusion[i].connecter_short_limit;
							break;
						case "制御":
							data[i, j] = fusion[i].va_control;
							break;
						case "抵抗設定値":
							data[i, j] = (isExcelNum && fusion[i].connector_resist != null) ?
										 fusion[i].connector_resist.Substring(0, fusion[i].connector_resist.Length - 1) : fusion[i].connector_resist;
							break;
						case "抵抗許容差":
							data[i, j] = fusion[i].connector_resist_margin;
							break;
						case "抵抗変化率":
							data[i, j] = fusion[i].connector_resist_retio;
							break;
						case "標準融着時間":
							data[i, j] = fusion[i].connector_current_time;
							break;
						case "時間補正係数":
							data[i, j] = fusion[i].connector_current_coefficient;
							break;

						case "抵抗測定値":
							data[i, j] = isExcelNum ? (fusion[i].resist / 100.0f).ToString() : string.Format("{0,5:0.00} Ω", fusion[i].resist / 100.0f);
							break;
						case "環境温度":
							data[i, j] = isExcelNum ? fusion[i].temperature.ToString() : string.Format("{0,3} ℃", fusion[i].temperature);
							break;
						case "最高出力電圧":
							data[i, j] = isExcelNum ? (fusion[i].max_output_volt / 10.0f).ToString() : string.Format("{0,5:0.0} V", fusion[i].max_output_volt / 10.0f);
							break;
						case "最低出力電圧":
							data[i, j] = isExcelNum ? (fusion[i].min_output_volt / 10.0f).ToString() : string.Format("{0,5:0.0} V", fusion[i].min_output_volt / 10.0f);
							break;
						case "最高出力電流":
							data[i, j] = isExcelNum ? (fusion[i].max_amp / 100.0f).ToString() : string.Format("{0,4:0.00} A", fusion[i].max_amp / 100.0f);
							break;
						case "最低出力電流":
							data[i, j] = isExcelNum ? (fusion[i].min_amp / 100.0f).ToString() : string.Format("{0,4:0.00} A", fusion[i].min_amp / 100.0f);
							break;
						case "最高入力電圧":
							data[i, j] = isExcelNum ? fusion[i].max_input_volt.ToString() : string.Format("{0,3} V", fusion[i].max_input_volt);
							break;
						case "最低入力電圧":
							data[i, j] = isExcelNum ? fusion[i].min_input_volt.ToString() : string.Format("{0,3} V", fusion[i].min_input_volt);
							break;
						case "実融着時間":
							data[i, j] = isExcelNum ? fusion[i].fusion_time.ToString() : string.Format("{0,4} 秒", fusion[i].fusion_time);
							break;
						case "供給エネルギー":
							data[i, j] = isExcelNum ? (fusion[i].supply_energy / 10.0f).ToString() : string.Format("{0,6:0.0} KJ", fusion[i].supply_energy / 10.0f);
							break;
						case "作業結果":
							data[i, j] = fusion[i].error_info;
							break;
						case "製造番号":
							data[i, j] = fusion[i].serial_number;
							break;
						case "S.W. Version":
							data[i, j] = fusion[i].software_version;
							break;
						case "点検年月":
							data[i, j] = fusion[i].maintenance_date;
							break;
						case "H.W. Version":
							data[i, j] = fusion[i].hardware_version;
							break;
						case "TR40":
							data[i, j] = fusion[i].tr40;
							break;
						case "TR26":
							data[i, j] = fusion[i].tr26;
							break;
						case "メイン基板FET開始温度":
							data[i, j] = isExcelNum ? fusion[i].debug.mainfet_temp_stat.ToString() : string.Format("{0} ℃", fusion[i].debug.mainfet_temp_stat);
							break;
						case "メイン基板FET終了温度":
							data[i, j] = isExcelNum ? fusion[i].debug.mainfet_temp_end.ToString() : string.Format("{0} ℃", fusion[i].debug.mainfet_temp_end);
							break;
						case "サブ基板FET開始温度":
							data[i, j] = isExcelNum ? fusion[i].debug.subfet_temp_stat.ToString() : string.Format("{0} ℃", fusion[i].debug.subfet_temp_stat);
							break;
						case "サブ基板FET終了温度":
							data[i, j] = isExcelNum ? fusion[i].debug.subfet_temp_end.ToString() : string.Format("{0} ℃", fusion[i].debug.subfet_temp_end);
							break;
						case "抵抗短絡率":
							data[i, j] = isExcelNum ? fusion[i].debug.connecter_short_count.ToString() : string.Format("{0} ％", fusion[i].debug.connecter_short_count / 10.0f);
							break;
						case "継手抵抗上昇最大値":
							data[i, j] = isExcelNum ? fusion[i].debug.connector_resist_max.ToString() : string.Format("{0} Ω", fusion[i].debug.connector_resist_max);
							break;
						case "AC電圧変動回数":
							data[i, j] = isExcelNum ? fusion[i].debug.volt_move_count.ToString() : string.Format("{0} 回", fusion[i].debug.volt_move_count);
							break;
						case "再通電継手":
							data[i, j] = fusion[i].debug.connecter_virgin ? "新規継手" : "再通電継手";
							break;
						case "継手情報入力方法":
							data[i, j] = fusion[i].debug.use_barcode ? "バーコード入力" : "手入力";
							break;
						case "連続通電回数":
							data[i, j] = isExcelNum ? fusion[i].debug.continue_count.ToString() : string.Format("{0} 回", fusion[i].debug.continue_count);
							break;
						case "出力電圧監視(1)":
							data[i, j] = string.Format("{0}", fusion[i].debug.dc_volt_monitor1);
							break;
						case "出力電圧監視(2)":
							data[i, j] = string.Format("{0}", fusion[i].debug.dc_volt_monitor2);
							break;
						case "出力電圧変動異常回数":
							data[i, j] = string.Format("{0}", fusion[i].debug.abnormal_out_count);
							break;
						case "全バーコード表示":
							data[i, j] = fusion[i].barcode;
							break;
						case "緯度":
							data[i, j] = fusion[i].GPS_latitude;
							break;
						case "経度":
							data[i, j] = fusion[i].GPS_longitude;
							break;

					} // switch (header[j])
				} // for (int j = 0; j < header.Length; j++)
			} // for (int i = 0; i < fusion.Length; i++)

			// エクセルに書き出す値のフォーマット指定　配列
			for (int i = 0; i < header.Length; i++)
			{
				switch (header[i])
				{
					case "No.":
					case "SDR":
					case "累積融着回数":
					case "連続通電回数":
					case "AC電圧変動回数":
					case "出力電圧監視(1)":
					case "出力電圧監視(2)":
					case "出力電圧変動異常回数":
						excel_num_header[i] = "G/標準";
						break;
					case "ショート検知量":
					case "抵抗短絡率":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0.0 \"%\"";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "継手抵抗上昇最大値":
					case "抵抗設定値":
					case "抵抗測定値":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0.00 Ω";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "実融着時間":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0 秒";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "環境温度":
					case "メイン基板FET開始温度":
					case "メイン基板FET終了温度":
					case "サブ基板FET開始温度":
					case "サブ基板FET終了温度":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0 ℃";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "最高出力電圧":
					case "最低出力電圧":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0.0 V";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "最高入力電圧":
					case "最低入力電圧":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0 V";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "最高出力電流":
					case "最低出力電流":
						if (isExcelNum)
						{
							excel_num_header[i] = "#0.00 A";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "供給エネルギー":
						if (isExcelNum)
						{
							excel_num_header[i] = "###0.0 KJ";
						}
						else
						{
							excel_num_header[i] = "@";
							continue;
						}
						break;
					case "作業日・時刻":
						excel_num_header[i] = "yyyy/mm/dd hh:mm";
						break;
					default:
						excel_num_header[i] = "@";
						continue;
				} // switch (header[i])
			} // for (int i = 0; i < header.Length; i++)

			return data;
		}
	}
}
