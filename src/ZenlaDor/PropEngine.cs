/*
 * Estimates the coverage of one radio by 2D ray casting. DoCoverage chooses power, frequency and
 * antenna gains, then casts rays around the device in parallel. Each ray is walked cell by cell
 * through the TopologyMatrix, and the strongest signal seen is written per cell into the
 * ResultMatrix. A ray that enters a wall spawns a reflected ray via RayTrace, up to
 * MaxReflections. GetBitrate separately maps a signal level to a bracketing pair of data rates.
 * All settings are static and shared, and DoCoverage may overwrite ray_angle_step.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace ZenlaDor
{
	class PropEngine
	{
		static readonly log4net.ILog logger = LogHelper.GetLogger(typeof(PropEngine));

		static int max_reflections = 1;
		public static int MaxReflections 
		{
			get
			{
				return max_reflections;
			}
			set
			{
				max_reflections = value;
			}
		}

		static double ray_angle_step = 3.0 / 100.0;
		public static double RayAngleStep 
		{
			get
			{
				return ray_angle_step;
			}
			set
			{
				ray_angle_step = value;
			}
		}

		/// <summary>
		/// Path-loss slope multiplied by log10(distance in meters) in PropagateRay: 30 means 30 dB
		/// per tenfold distance.
		/// </summary>
		static double indoor_plc = 3.0 * 10.0;
		public static double IndoorPlc
		{
			get
			{
				return indoor_plc;
			}
			set
			{
				indoor_plc = value;
			}
		}

		static double outdoor_plc = 2.0 * 10.0;
		public static double OutPlc
		{
			get
			{
				return outdoor_plc;
			}
			set
			{
				outdoor_plc = value;
			}
		}

        static double snr_floor = -75;
		public static double SNRFloor
		{
            get
			{
                
                // In absolute gradient display the reported floor is fixed at -95, while
                // PropagateRay and GetBitrate still compare against the raw snr_floor field.
                if (UIStateHelper.SelectedDisplayGradientAbsolute)
                {
                    return -95.0;
                }
                return snr_floor;
			}
			set
			{
				snr_floor = value;
			}
		}

		static double snr_max = 20.0;
		public static double SNRMax
		{
			get
			{
				return snr_max;
			}
			set
			{
				snr_max = value;
			}
		}

		/// <summary>
		/// Returns {low, high}, the rates of the adjacent sensitivity rows that bracket ss. At 5500
		/// with HT20, or with type 3, it uses mode 2; at 5500 with HT40, or with type 4, it uses
		/// mode 3; otherwise it uses mode 1. Example with rows (-80, 6), (-74, 24), (-68, 54) and
		/// ss -72: the first two checks fail, and at i=2 -74 &lt; -72 &lt;= -68 matches, giving
		/// {24, 54}.
		/// </summary>
		public static int[] GetBitrate(sbyte ss,int type = 0)
		{
			int senditivity_id;
			if (UIStateHelper.SelectedDisplayFrequency == 5500 && UIStateHelper.SelectedDisplayHTMode == "HT20" || type == 3)
			{
				senditivity_id = 2;
			}
			else if (UIStateHelper.SelectedDisplayFrequency == 5500 && UIStateHelper.SelectedDisplayHTMode == "HT40" || type == 4)
			{
				senditivity_id = 3;
			}
			else
			{
				senditivity_id = 1;
			}
			var db = from rx_sensitivity in Runtime.AppDB.rx_sensitivity
					 where rx_sensitivity.sensitivity_mode == senditivity_id
					 select rx_sensitivity;
			int dBm;
			int bitrate;
			int high_bitrate = 0,low_bitrate = 0;

			// Below the floor there is no link, so both rates stay 0.
			if (ss < (sbyte)snr_floor)
				return new int[2]{low_bitrate,high_bitrate};

			dBm = db.First().sensitivity_dbm;
			bitrate = db.First().data_rate;
			if (ss > (sbyte)snr_floor && ss <= dBm)
			{
				low_bitrate = 0;
				high_bitrate = bitrate;
			}
			dBm = db.Last().sensitivity_dbm;
			bitrate = db.Last().data_rate;
			if (ss > dBm)
			{
				low_bitrate = bitrate;
				high_bitrate = bitrate;
			}

			int count = db.Count();
			// The first matching adjacent pair overrides whatever the two edge checks above set.
			for (int i = 1; i < count; i++)
			{
				dBm = db.ElementAt(i).sensitivity_dbm;
				bitrate = db.ElementAt(i).data_rate;
				int max_dBm = db.ElementAt(i - 1).sensitivity_dbm;
				int max_bitrate = db.ElementAt(i - 1).data_rate;

				if (ss > max_dBm && ss <= dBm)
				{
					low_bitrate = max_bitrate;
					high_bitrate = bitrate;
					break;
				}
			}

			return new int[2]{low_bitrate,high_bitrate};

		}

		/// <summary>
		/// Aims a ray at a point rm.x_size and rm.y_size away along angle; x uses sin and y uses
		/// cos, so angle 0 points along +y. Past MaxReflections it returns (0,0) and casts nothing.
		/// </summary>
		Point RayTrace(int x, int y, double angle, double snr, int reflection_count, double total_distance, double F1, TopologyMatrix tm, ResultMatrix rm)
		{
			if (reflection_count > MaxReflections)
				return new Point(0, 0);

			double target_x = x + rm.x_size * Math.Sin(angle);
			double target_y = y + rm.y_size * Math.Cos(angle);

			return PropagateRay(x, y, (int)target_x, (int)target_y, angle, reflection_count, snr, total_distance, F1, tm, rm);
		}

		Point PropagateRay(int x0, int y0, int x1, int y1,
			double angle,
			int reflection_count,
			double snr,
			double total_distance,
			double F1,
			TopologyMatrix tm,
			ResultMatrix rm)
		{
			/* Bresenham's Algorithm */
			double distance, dBm;
			int x0_old, y0_old, material, dx, dy, e, sx, sy, err2;
			dx = Math.Abs(x1 - x0);
			dy = Math.Abs(y1 - y0);

			x0_old = x0;
			y0_old = y0;
			dBm = snr;
			if (x0 < x1) sx = 1; else sx = -1;
			if (y0 < y1) sy = 1; else sy = -1;

			// Bresenham error term: each step moves in x, in y, or in both, depending on e =
			// 2·err2.
			err2 = dx - dy;


			TopologyMatrix.Cell cell;
			int first = 0;

			try
			{
				while (true)
				{
					// Stops once the last computed signal falls below snr_floor. For primary rays,
					// the returned point becomes a vertex of the coverage polygon.
					if(snr <snr_floor)
						return new Point(x0, y0);
					/* if an object line is struck, then reflect it */
					if (tm.matrix[x0, y0] == null)
						cell = tm.IndoorFreespaceCell;
					else cell = tm.matrix[x0, y0];
					// material belongs to the cell being left, and is compared with the next cell
					// to detect a step from interior into a wall.
					material = cell.material;
					if (x0 == x1 && y0 == y1)
					{
						break;
					}
					
					e = 2 * err2;
					if (e > -dy)
					{
						err2 -= dy;
						x0 += sx;
					}
					if (e < dx)
					{
						err2 += dx;
						y0 += sy;
					}

					if (!tm.in_bounds(x0, y0))
						return new Point(x0, y0);
					// Only on the first step of a reflected ray: landing in any non-empty cell
					// ends it.
					if (reflection_count > 0 && first++ == 0)
					{
						if (tm.matrix[x0, y0] != null)
							return new Point(x0, y0);
					}

					if (tm.matrix[x0, y0] == null)
						cell = tm.IndoorFreespaceCell;
					else cell = tm.matrix[x0, y0];
					if (cell.material != (int)Material.Interior && material == (int)Material.Interior)
					{
						var tmp_angle = cell.normal_angle;
						// Uses whichever wall normal faces the incoming ray; if angle lies within
						// 90° of normal_angle, the inverse normal is used instead.
						if (angle < tmp_angle + Math.PI / 2.0 && angle > tmp_angle - Math.PI / 2.0)
						{
							tmp_angle = cell.inverse_normal_angle;
						}
						
						// Mirror about the normal n: 2n + π − angle. Example: with n = π and angle
						// π/4 this gives 11π/4, i.e. 3π/4, which flips the y direction.
						var refl_angle = tmp_angle + tmp_angle + Math.PI - angle;
						distance = Math.Sqrt((x0 - x0_old) * (x0 - x0_old) + (y0 - y0_old) * (y0 - y0_old));
						// The child ray starts with 85% of the current dBm and the distance
						// already travelled, while this ray continues through the wall.
						RayTrace(x0, y0, refl_angle, dBm * 0.85, reflection_count + 1, distance + total_distance, F1, tm, rm);
					}

					distance = Math.Sqrt((x0 - x0_old) * (x0 - x0_old) + (y0 - y0_old) * (y0 - y0_old));

					// Serialises the max-update of rm.rssi across the parallel rays that share
					// this engine and result matrix.
					lock (this)
					{

						if (cell.material != (int)Material.Interior && material == (int)Material.Interior)
						{
							// Penetration loss grows with obliquity: a wall with attenuation_unit
							// 10 hit 60° off its normal costs 10 / cos 60° = 20 dB.
							dBm -= Math.Abs(cell.attenuation_unit / Math.Cos(angle - cell.normal_angle));
						}

						distance += total_distance;

						// Pixels divided by tm.ppm gives meters; loss = F1 + indoor_plc·log10(d) −
						// 28. Example: at 2400 MHz and 10 m, 67.6 + 30 − 28 = 69.6 dB, so 20 dBm
						// leaves about −49.6.
						distance *= 1.0 / tm.ppm;
						var l = indoor_plc * Math.Log10(distance);

						var per = F1 + l - 28.0;
						snr = dBm - per;
						// Clamped to the sbyte minimum before the cast; each cell keeps the
						// strongest value any ray gave it.
						if (snr < -128.0)
						{
							snr = -128.0;
						}
						rm.rssi[x0, y0] = Math.Max(rm.rssi[x0, y0], (sbyte)snr);
					}
				}
			}
			catch (IndexOutOfRangeException)
			{
				// do nothing
			}

			// Also reached when an IndexOutOfRangeException from the grid ends the ray; the last
			// position is returned.
			return new Point(x0, y0);
		}

		/// <summary>
		/// auto_planner 0 or 1 lets the display metric set the ray step, and 1 or 2 builds
		/// rm.coverage from the ray end points.
		/// </summary>
		public ResultMatrix DoCoverage(PropagableObject propagable, TopologyMatrix tm, int target_frequency, int auto_planner = 0)
		{
			ResultMatrix rm = new ResultMatrix(2048, 2048);


			// Without a scale no rays are cast, and the empty 2048×2048 grid is returned.
			if (tm.ppm == 0)
				return rm;

			

			string orient_str;
			if (propagable.orientation == 1)
				orient_str = "Horizontal";
			else if (propagable.orientation == 2)
				orient_str = "Horizontal";
			else
				orient_str = "Vertical";


			var aptableadapter = new APPDSTableAdapters.antenna_patternTableAdapter();

			var deviceId = propagable.device_id;
			double power;
			double frequency;
			var radio_id = 1;
			APPDS.deviceRow ap = Runtime.GetAP(deviceId);
			// Uses radio 1 when its frequency equals target_frequency and radio 2 otherwise,
			// capping transmit power at that radio's maximum.
			if (ap.radio1_frequency == target_frequency)
			{
				power = Math.Min(propagable.radio1_tx_power, ap.radio1_max_power);
				frequency = ap.radio1_frequency;
				radio_id = 1;
				rm.channel_number = propagable.channelNo1;
			}
			else
			{
				power = Math.Min(propagable.radio2_tx_power, ap.radio2_max_power);
				frequency = ap.radio2_frequency;
				radio_id = 2;
				rm.channel_number = propagable.channelNo2;
			}
			var antennaPattern = (from antenna_pattern in Runtime.AppDB.antenna_pattern
								  where antenna_pattern.device_id == deviceId
									&& antenna_pattern.radio_id == radio_id
									&& antenna_pattern.orientation == orient_str
								  select antenna_pattern).ToArray();



			Point[] results = null;

			int posX = propagable.pos_x;
			int posY = propagable.pos_y;

			if (auto_planner == 0 || auto_planner == 1)
			{
				if (UIStateHelper.SelectedDisplayMetric == "Channel Coverage") 
				{
					// Denser floors get finer steps: ppm between 1.3 and 4 gives 0.01 rad (628
					// rays), above 4 gives 0.005 (1257), and below 1.3 gives 0.04 (157). A ppm of
					// exactly 1.3 or 4 keeps the previous step.
					if (1.3 < Runtime.CurrentFloor.dimension_ppm && Runtime.CurrentFloor.dimension_ppm < 4)
						ray_angle_step = (1.0 / 100.0) ;
					else if (Runtime.CurrentFloor.dimension_ppm > 4)
						ray_angle_step = (0.5 / 100.0);
					else if (Runtime.CurrentFloor.dimension_ppm < 1.3)
						ray_angle_step = (4.0 / 100.0) ;
				} else ray_angle_step = (1.0 / 100.0);


			}
            

			// Rays are cast only from an empty cell with positive power; otherwise results stays
			// null and the coverage path stays empty.
			if (tm.matrix[posX, posY] == null && power>0)
			{
				double F1 = 20 * Math.Log10(frequency);
				int n_angles = Convert.ToInt32(Math.Round(2 * Math.PI / RayAngleStep));
				results = new Point[n_angles];

				Parallel.For(0, n_angles,
					step =>
					{
						double radian = step * RayAngleStep;
						int degree = Convert.ToInt32(Math.Round(radian * 180 / Math.PI));

						// orientation & radian conversion
						degree = (degree + 180 + propagable.direction) % 360;
						

						double snr = power;
						if (antennaPattern.Length > 0)
							snr = snr + antennaPattern[degree].gain;
						
                        // Each step fills its own slot, so results stays in angle order for the
                        // polygon.
                        results[step] = RayTrace(posX, posY, radian, snr, 0, 0.0, F1, tm, rm);
					}
				);
			}
			

			if (auto_planner == 1 || auto_planner == 2)
			{
				rm.coverage = new GraphicsPath();
				if (results != null)
				{
					rm.coverage.AddPolygon(results);
				}
			}
            

			return rm;

		}
	}
}
