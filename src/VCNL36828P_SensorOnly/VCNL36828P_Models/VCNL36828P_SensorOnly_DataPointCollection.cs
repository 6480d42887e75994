/*
 * Defines four chart point types, each pairing a measurement value with one other value. For each
 * point type there is a RingArray collection with a fixed capacity of 1000 points. These
 * collections are only sized here; the code that fills them is elsewhere.
 */
using Microsoft.Research.DynamicDataDisplay.Common;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    /// <summary>
    /// Ring buffer of at most 1000 points for the 0x51 series. Once it is full, each added point
    /// replaces the oldest one.
    /// </summary>
    public class DataPointCollection_0x51_SensorOnly_VCNL36828P : RingArray<DataPoint_0x51_SensorOnly_VCNL36828P>
    {
        /// <summary>
        /// Capacity passed to RingArray; a larger value keeps more history.
        /// </summary>
        private const int TOTAL_POINTS = 1000;
        public DataPointCollection_0x51_SensorOnly_VCNL36828P() : base(TOTAL_POINTS){}
    }


    public class DataPoint_0x51_SensorOnly_VCNL36828P
    {
        public double MeasurementData_VCNL36828P { get; set; }
        public double ProximityData_VCNL36828P { get; set; }

        /// <summary>
        /// The argument order is proximity first, then measurement, which is the reverse of the
        /// order in which the properties are declared.
        /// </summary>
        public DataPoint_0x51_SensorOnly_VCNL36828P(double proximityData_VCNL36828P, double measurementData_VCNL36828P)
        {
            ProximityData_VCNL36828P = proximityData_VCNL36828P;
            MeasurementData_VCNL36828P = measurementData_VCNL36828P;
        }
    }
    /// <summary>
    /// Same 1000-point ring buffer as the 0x51 collection, holding 0x60 points.
    /// </summary>
    public class DataPointCollection_0x60_SensorOnly_VCNL36828P : RingArray<DataPoint_0x60_SensorOnly_VCNL36828P>
    {
        private const int TOTAL_POINTS = 1000;
        public DataPointCollection_0x60_SensorOnly_VCNL36828P() : base(TOTAL_POINTS){}
    }

    public class DataPoint_0x60_SensorOnly_VCNL36828P
    {
        public double MeasurementData_VCNL36828P { get; set; }
        public double ProximityData_VCNL36828P { get; set; }

        /// <summary>
        /// Takes proximity first, then measurement, as the 0x51 point does.
        /// </summary>
        public DataPoint_0x60_SensorOnly_VCNL36828P(double proximityData_VCNL36828P, double measurementData_VCNL36828P)
        {
            ProximityData_VCNL36828P = proximityData_VCNL36828P;
            MeasurementData_VCNL36828P = measurementData_VCNL36828P;
        }
    }
    /// <summary>
    /// 1000-point ring buffer for PSTHDH points.
    /// </summary>
    public class DataPointCollection_PSTHDH_SensorOnly_VCNL36828P : RingArray<DataPoint_PSTHDH_SensorOnly_VCNL36828P>
    {
        private const int TOTAL_POINTS = 1000;
        public DataPointCollection_PSTHDH_SensorOnly_VCNL36828P() : base(TOTAL_POINTS){}
    }

    public class DataPoint_PSTHDH_SensorOnly_VCNL36828P
    {
        public double MeasurementData_VCNL36828P { get; set; }
        public double PSTHDHData_VCNL36828P { get; set; }

        /// <summary>
        /// Takes the same argument order as the sensor points: threshold first, then measurement.
        /// </summary>
        public DataPoint_PSTHDH_SensorOnly_VCNL36828P(double pSTHDHData_VCNL36828P, double measurementData_VCNL36828P)
        {
            PSTHDHData_VCNL36828P = pSTHDHData_VCNL36828P;
            MeasurementData_VCNL36828P = measurementData_VCNL36828P;
        }
    }
    /// <summary>
    /// 1000-point ring buffer for PSTHDL points.
    /// </summary>
    public class DataPointCollection_PSTHDL_SensorOnly_VCNL36828P : RingArray<DataPoint_PSTHDL_SensorOnly_VCNL36828P>
    {
        private const int TOTAL_POINTS = 1000;
        public DataPointCollection_PSTHDL_SensorOnly_VCNL36828P() : base(TOTAL_POINTS){}
    }

    public class DataPoint_PSTHDL_SensorOnly_VCNL36828P
    {
        public double MeasurementData_VCNL36828P { get; set; }
        public double PSTHDLData_VCNL36828P { get; set; }

        /// <summary>
        /// Takes the threshold value first, then the measurement, matching the other three
        /// constructors.
        /// </summary>
        public DataPoint_PSTHDL_SensorOnly_VCNL36828P(double pSTHDLData_VCNL36828P, double measurementData_VCNL36828P)
        {
            PSTHDLData_VCNL36828P = pSTHDLData_VCNL36828P;
            MeasurementData_VCNL36828P = measurementData_VCNL36828P;
        }
    }
}
