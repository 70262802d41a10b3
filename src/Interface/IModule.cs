using System;

using MDTC.Records;

namespace MDTC.Interface
{
    /// <summary>
    /// A page hands each value the user changes to the connection through this delegate.
    /// </summary>
    public delegate void ChangedValueDelegate(ushort addr, ushort value);

    /// <summary>
    /// A page that writes values and reads its parameter regions once they are requested.
    /// </summary>
    public interface IModule
    {
        Pages Type { get; }

        ChangedValueDelegate ChangedValue { get; set; }

        ushort[] MinAddress { get; }

        ushort[] CountAddress { get; }

        bool RequestState { get; set; }

        void UpdateValue(int addr, int count, int[] values);
    }

    /// <summary>
    /// A page whose monitor regions are read again while it is shown.
    /// </summary>
    public interface IMonitor
    {
        ushort[] MorAddress { get; }

        ushort[] MorCount { get; }

        bool MonitorState { get; set; }

        bool Activate { get; set; }

        DateTime RequestIntervalTime { get; set; }
    }
}
