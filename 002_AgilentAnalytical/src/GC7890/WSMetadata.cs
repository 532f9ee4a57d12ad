namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Limits of the web service's setpoints that the identities answer from: the general oven
	/// limits (Supplier.Current) and the extension of the 7890 models, whose oven cools below
	/// ambient.
	/// </summary>
	public static class WSMetadata
	{
		public static class Extensions
		{
			public static class Oven
			{
				/// <summary>Lowest oven setpoint with cryogenic cooling, °C.</summary>
				public const double MinTemp = -80;
			}
		}

		public class Supplier
		{
			public static Supplier Current { get; } = new Supplier();

			public OvenLimits Oven { get; } = new OvenLimits();
		}

		public class OvenLimits
		{
			/// <summary>Oven setpoints, °C.</summary>
			public Range Temperatures { get; } = new Range(0, 450);

			/// <summary>Settable maximum oven temperature, °C.</summary>
			public Range MaximumTemperatureLimit { get; } = new Range(0, 450);

			/// <summary>Oven ramp rates, °C/min.</summary>
			public Range TemperatureRamps { get; } = new Range(0, 120);
		}

		public class Range
		{
			public Range(double minimum, double maximum)
			{
				Minimum = minimum;
				Maximum = maximum;
			}

			public double Minimum { get; }

			public double Maximum { get; }
		}
	}
}
