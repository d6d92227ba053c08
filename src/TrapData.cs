namespace TASK
{
	/// <summary>
	/// 融着機から読み出したデータ
	/// </summary>
	class TrapData
	{
		/// <summary>
		/// 融着履歴　１件分
		/// </summary>
		public struct FusionData
		{
			/// <summary>
			/// 作業日・時刻
			/// </summary>
			public struct Datetime
			{
				public int year, month, day, hour, minute;
			}

			/// <summary>
			/// デバッグ情報
			/// </summary>
			public struct Debug
			{
				/// <summary>
				/// FET温度　℃
				/// </summary>
				public int mainfet_temp_stat, mainfet_temp_end, subfet_temp_stat, subfet_temp_end;
				/// <summary>
				/// 抵抗短絡率　0.1 %
				/// </summary>
				public int connecter_short_count;
				public int volt_move_count, continue_count, dc_volt_monitor1, dc_volt_monitor2, abnormal_out_count;
				/// <summary>
				/// 継手抵抗上昇最大値　Ω
				/// </summary>
				public float connector_resist_max;
				/// <summary>
				/// true: 新規継手　false: 再通電継手
				/// </summary>
				public bool connecter_virgin;
				/// <summary>
				/// true: バーコード入力　false: 手入力
				/// </summary>
				public bool use_barcode;
			}

			/// <summary>
			/// 履歴番号（0 から）
			/// </summary>
			public int number;
			public Datetime datetime;

			/// <summary>
			/// 文字列で読み出した値（抵抗設定値などは単位付き）
			/// </summary>
			public string constID, workerID, barcode_type, manufacture, connecter_type, connecter_size, serial_code, sdr_code, connecter_material,
				connecter_short_limit, va_control, connector_resist, connector_resist_margin, connector_resist_retio, connector_current_time,
				connector_current_coefficient, error_info, serial_number, software_version, maintenance_date, hardware_version, tr40, tr26,
				barcode, GPS_latitude, GPS_longitude;

			/// <summary>
			/// 累積融着回数
			/// </summary>
			public int fusion_count;
			/// <summary>
			/// 抵抗測定値　0.01 Ω
			/// </summary>
			public int resist;
			/// <summary>
			/// 環境温度　℃
			/// </summary>
			public int temperature;
			/// <summary>
			/// 出力電圧　0.1 V
			/// </summary>
			public int max_output_volt, min_output_volt;
			/// <summary>
			/// 出力電流　0.01 A
			/// </summary>
			public int max_amp, min_amp;
			/// <summary>
			/// 入力電圧　V
			/// </summary>
			public int max_input_volt, min_input_volt;
			/// <summary>
			/// 実融着時間　秒
			/// </summary>
			public int fusion_time;
			/// <summary>
			/// 供給エネルギー　0.1 kJ
			/// </summary>
			public int supply_energy;
			public Debug debug;
		}
	}
}
