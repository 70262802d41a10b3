using System.ComponentModel;

namespace MDTC.Records
{
    /// <summary>
    /// The pages of the program; PageControl creates "Page" plus each member name, in this order.
    /// </summary>
    public enum Pages
    {
        [Description("Advanced Plus")]
        AdvancedPlus,
        [Description("Driver Cal")]
        DriverCal
    }

    /// <summary>
    /// The direction after torque-up, stored as 0 or 1.
    /// </summary>
    public enum DirectionTypes
    {
        Forward,
        Reverse
    }
}
