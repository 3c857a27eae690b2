/*
 * Computes the floor-plan area a camera sees. It builds a trapezoid (the wedge) from mounting
 * height, tilt and view angles, scaled by floorData.dimension_ppm, then rotates it by orientation
 * and clips it to the area a wall-based propagation run reaches from the camera position.
 * GetWedgePointsAsync derives the four corners, and ComputeCoveragePathAsync rebuilds the wall
 * topology through BuildAndAttenuateTopology before running the propagation calculator.
 * GetCoverageRegionAsync combines the two. Angles, tilt, orientation, distance and corner
 * coordinates are static, so all instances share whatever values were last constructed or
 * computed.
 */
namespace CoverageAnalysis
{
	using Dynamic.CallSites;
	using ZenlaDor;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading.Tasks;

	internal class CoverageCalculator
	{
		// Fields

		private static int halfHorizontalAngle;

		private static int halfVerticalAngle;

		private static int tiltAngle;

		private float installHeight;

		private int posX;

		private int posY;

		private static int nearLeftX;

		private static int nearLeftY;

		private static int farLeftX;

		private static int farLeftY;

		private static int farRightX;

		private static int farRightY;

		private static int nearRightX;

		private static int nearRightY;

		private static int coverageDistance;

		private static int orientation;

		private ProjectDataSet project;

		private TopologyMatrix topology;

		private FloorData floorData;

		// Constructors

		public CoverageCalculator(int x, int y, int distance, int height, decimal tilt)
		{
			installHeight = 3f;
			project = CallSiteHost.Project;
			topology = new TopologyMatrix();
			floorData = CallSiteHost.GetCurrentFloorData();
			posX = x;
			posY = y;
			coverageDistance = distance;
			installHeight = Convert.ToSingle(height);
			// The decimal tilt is truncated toward zero, so 12.7 becomes 12.
			tiltAngle = (int)tilt;
		}

		public CoverageCalculator(ProjectDataSet.CameraRow camera, FloorData floor = null)
		{
			installHeight = 3f;
			project = CallSiteHost.Project;
			topology = new TopologyMatrix();
			// floorData stays null only until the branch below, which falls back to the current
			// floor when none is passed.
			floorData = null;
			posX = camera.pos_x;
			posY = camera.pos_y;
			installHeight = Convert.ToSingle(camera.Install_height);
			tiltAngle = (int)camera.Tilt_angle;
			// A zero view angle keeps the current static half-angle: 20 or 16 from the static
			// constructor, unless an earlier instance changed it. Otherwise the angle is halved
			// and truncated, so 65 gives 32.
			halfHorizontalAngle = (int)camera.view_angle_H == 0 ? halfHorizontalAngle : (int)(camera.view_angle_H / 2.0);
			halfVerticalAngle = (int)camera.view_angle_V == 0 ? halfVerticalAngle : (int)(camera.view_angle_V / 2.0);
			orientation = camera.orientation;
			if (floor == null)
			{
				floorData = CallSiteHost.GetCurrentFloorData();
			}
			else
			{
				floorData = floor;
			}
		}

		// Methods

		public async Task<List<Point>> GetWedgePointsAsync()
		{
			// Angles here are measured from the vertical. With tilt 30 and half-vertical 16,
			// farAngle is 76. With the default tilt 0 it would be 106, so it is capped at 89 to
			// keep Tan finite and positive.
			double farAngle = 90 - (tiltAngle - halfVerticalAngle);
			if (farAngle > 89.0)
			{
				farAngle = 89.0;
			}
			// Ground distance is height times tan(angle), scaled and rounded by +0.5. For height
			// 3, angle 76 and a scale of 10 this gives (int)(120.3 + 0.5) = 120.
			int farDistance = (int)(installHeight * Math.Tan(farAngle * 3.141592653589793 / 180.0) * floorData.dimension_ppm + 0.5);
			double farSlant = installHeight / Math.Cos(farAngle * 3.141592653589793 / 180.0);
			// Slant range times tan(half-horizontal) gives the half width of the view at that
			// distance.
			int farHalfWidth = (int)(farSlant * Math.Tan(halfHorizontalAngle * 3.141592653589793 / 180.0) * floorData.dimension_ppm + 0.5);
			// The near edge lies two half-vertical angles below the far edge, so 76 gives 44.
			double nearAngle = farAngle - 2 * halfVerticalAngle;
			int nearDistance = (int)(installHeight * Math.Tan(nearAngle * 3.141592653589793 / 180.0) * floorData.dimension_ppm + 0.5);
			double nearSlant = installHeight / Math.Cos(nearAngle * 3.141592653589793 / 180.0);
			int nearHalfWidth = (int)(nearSlant * Math.Tan(halfHorizontalAngle * 3.141592653589793 / 180.0) * floorData.dimension_ppm + 0.5);
			// Corners have smaller Y than the camera, so before rotation the wedge opens toward
			// negative Y.
			nearLeftX = posX - nearHalfWidth;
			nearLeftY = posY - nearDistance;
			farLeftX = posX - farHalfWidth;
			farLeftY = posY - farDistance;
			farRightX = posX + farHalfWidth;
			farRightY = posY - farDistance;
			nearRightX = posX + nearHalfWidth;
			nearRightY = posY - nearDistance;
			List<Point> points = new List<Point>();
			points.Add(new Point(nearLeftX, nearLeftY));
			points.Add(new Point(farLeftX, farLeftY));
			points.Add(new Point(farRightX, farRightY));
			points.Add(new Point(nearRightX, nearRightY));
			return points;
		}

		public async Task<GraphicsPath> ComputeCoveragePathAsync()
		{
			// The row comes from NewRow and is only used to build a propagable source at the
			// camera position.
			ProjectDataSet.AccessPointRow accessPoint = (ProjectDataSet.AccessPointRow)CallSiteHost.Project.AccessPoint.NewRow();
			accessPoint.name = "";
			accessPoint.device_id = 3;
			accessPoint.orientation = 0;
			accessPoint.radio1_tx_power = 15;
			accessPoint.Move(posX, posY);
			int frequency = 2400;
			// These limits are static on the propagation calculator, so they are saved and
			// restored after ComputeCoverage and other users keep their settings.
			int savedMaxDepth = Propagation.CoverageCalculator.MaxDepth;
			double savedAngularStep = Propagation.CoverageCalculator.AngularStep;
			Propagation.CoverageCalculator.MaxDepth = 0;
			Propagation.CoverageCalculator.AngularStep = 0.03;
			Propagation.CoverageCalculator calculator = new Propagation.CoverageCalculator();
			BuildAndAttenuateTopology();
			ResultMatrix resultMatrix = calculator.ComputeCoverage(accessPoint.GetPropagablaObject(), topology, frequency, 2);
			Propagation.CoverageCalculator.MaxDepth = savedMaxDepth;
			Propagation.CoverageCalculator.AngularStep = savedAngularStep;
			return resultMatrix.coverage;
		}

		public void BuildAndAttenuateTopology()
		{
			// The topology is rebuilt from the floor's walls on every call, so the attenuation
			// changes below do not accumulate.
			topology.BuildTopology(floorData.GetWallData(), (float)floorData.dimension_ppm);
			TopologyMatrix.Cell[,] cells = topology.matrix;
			int upperBound = cells.GetUpperBound(0);
			int upperBound2 = cells.GetUpperBound(1);
			int row = cells.GetLowerBound(0);
			while (row <= upperBound)
			{
				int column = cells.GetLowerBound(1);
				while (column <= upperBound2)
				{
					TopologyMatrix.Cell cell = cells[row, column];
					// Every cell with nonzero attenuation is raised to 120. Zero cells stay open.
					if (cell != null && cell.attenuation_unit != 0f)
					{
						cell.attenuation_unit = 120f;
					}
					column++;
				}
				row++;
			}
		}

		public async Task<Region> GetCoverageRegionAsync()
		{
			PointF[] points = (await GetWedgePointsAsync()).Select(p => (PointF)p).ToArray();
			Matrix transform = new Matrix();
			// RotateAt takes degrees and pivots about the camera position, so the wedge turns
			// around its apex.
			transform.RotateAt((float)orientation, new PointF((float)posX, (float)posY));
			transform.TransformPoints(points);
			GraphicsPath coveragePath = await ComputeCoveragePathAsync();
			// Clips the rotated wedge to what the walls leave visible. The polygons are cut here
			// (coverage to the floor, then to the wedge): libgdiplus cannot intersect regions larger than the floor.
			PointF[] floor = { new PointF(0, 0), new PointF(floorData.width, 0), new PointF(floorData.width, floorData.height), new PointF(0, floorData.height) };
			// A coverage path with fewer than three points yields no polygon, so the method
			// returns an empty region.
			points = coveragePath.PointCount < 3 ? new PointF[0] : ClipTo(ClipTo(coveragePath.PathPoints, floor), points);
			GraphicsPath visible = new GraphicsPath();
			if (points.Length > 2)
				visible.AddPolygon(points);
			return new Region(visible);
		}

		// Cuts a polygon to a convex one, edge by edge.
		private static PointF[] ClipTo(PointF[] poly, PointF[] clip)
		{
			// turn is twice the signed area of the clip polygon. Its sign fixes the winding, so
			// the inside of each edge tests nonnegative either way.
			float turn = 0;
			for (int i = 0; i < clip.Length; i++)
				turn += clip[i].X * clip[(i + 1) % clip.Length].Y - clip[(i + 1) % clip.Length].X * clip[i].Y;
			// Each clip edge cuts the current polygon in turn. The loop stops once nothing
			// remains.
			for (int j = 0; j < clip.Length && poly.Length > 0; j++)
			{
				PointF c = clip[j], d = clip[(j + 1) % clip.Length];
				List<PointF> kept = new List<PointF>();
				for (int i = 0; i < poly.Length; i++)
				{
					PointF a = poly[i], b = poly[(i + 1) % poly.Length];
					float da = Math.Sign(turn) * ((d.X - c.X) * (a.Y - c.Y) - (d.Y - c.Y) * (a.X - c.X));
					float db = Math.Sign(turn) * ((d.X - c.X) * (b.Y - c.Y) - (d.Y - c.Y) * (b.X - c.X));
					// Points on or inside the edge are kept.
					if (da >= 0) kept.Add(a);
					// When a and b lie on opposite sides, the crossing point is added at fraction
					// da / (da - db) along a to b. For da = 2 and db = -2 it lies at the midpoint.
					if (da * db < 0) kept.Add(new PointF(a.X + (b.X - a.X) * da / (da - db), a.Y + (b.Y - a.Y) * da / (da - db)));
				}
				poly = kept.ToArray();
			}
			return poly;
		}

		public async Task<GraphicsPath> GetWedgePathAsync()
		{
			List<Point> points = await GetWedgePointsAsync();
			GraphicsPath wedgePath = new GraphicsPath();
			// The unrotated, unclipped wedge is returned.
			wedgePath.AddPolygon(points.ToArray());
			return wedgePath;
		}

		public async Task<GraphicsPath> GetCoverageOutlineAsync()
		{
			GraphicsPath outlinePath = await ComputeCoveragePathAsync();
			return outlinePath;
		}

		// Constructor

		static CoverageCalculator()
		{
			// These defaults take effect once per process, before any instance exists.
			halfHorizontalAngle = 20;
			halfVerticalAngle = 16;
			tiltAngle = 0;
			coverageDistance = 10;
			orientation = 0;
		}
	}
}
