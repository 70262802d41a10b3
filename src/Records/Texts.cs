/*
 * Holds fixed display-text tables for the controller and maps enum values to and from their
 * Description attribute text. GetDescription reads the attribute by reflection and falls back to
 * the member name. GetEnumFromDescription reverses it by trying the member name first and then
 * comparing every member's description. The other members are static read-only arrays of strings
 * or numbers. The paired tables DriverModels/DriverRatio and
 * AdvancedPlusCaptions/AdvancedPlusDigit line up by index.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MDTC.Records
{
    public static class Texts
    {
        #region "GetDescription"
        /// <summary>
        /// Finds the enum member whose name equals the value's text and returns its Description
        /// attribute. If there is no attribute, or the value names no single member (for example a
        /// combined flags value whose text is "A, B"), the plain ToString text is returned.
        /// </summary>
        public static string GetDescription(Enum item)
        {
            return item.GetType().GetMember(string.Format("{0}", item)).FirstOrDefault()?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? item.ToString();
        }

        public static T GetEnumFromDescription<T>(string desc)
        {
            // A desc that is an exact, case-sensitive member name is parsed directly. A null desc
            // makes Enum.IsDefined throw ArgumentNullException, and a T that is not an enum type
            // makes it throw ArgumentException.
            if (Enum.IsDefined(typeof(T), desc))
                return (T)Enum.Parse(typeof(T), desc, true);

            // Otherwise each member's description is compared by exact string equality in
            // declaration order, so when two members share a description the first one wins.
            foreach (var name in Enum.GetNames(typeof(T)))
            {
                object value = Enum.Parse(typeof(T), name);
                if (desc == GetDescription((Enum)value))
                    return (T)value;
            }

            // Reached only when neither a member name nor any description matched desc.
            throw new ArgumentException("The description '" + desc + "' does not match a valid enum name or description");
        }
        #endregion

        #region "Driver Model"
        /// <summary>
        /// Index 0 is "Unknown" here and in DriverModels.
        /// </summary>
        public static readonly string[] ControllerModels =
        {
            "Unknown", "MDTC"
        };

        /// <summary>
        /// DriverModels and DriverRatio both have 22 entries and line up by index, so a model and
        /// its ratio must be added or removed at the same position. For example, index 8 is T3258
        /// in one and 58 in the other, and index 0 pairs Unknown with 0.
        /// </summary>
        public static readonly string[] DriverModels =
        {
            "Unknown",
            "T2604", "T2611", "T2616", "T3204", "T3211", "T3216", "T3228", "T3258",
            "TP3204", "TP3206", "TP3211", "TP3216", "TP3220", "TP3224", "TP3236", "TP3245", "TP3264",
            "T3208", "T3243", "T2628", "TP3280"
        };

        /// <summary>
        /// The values are grouped on different lines from DriverModels, so only the index position
        /// ties a ratio to its model; for example, index 18 pairs T3208 with 8.
        /// </summary>
        public static readonly double[] DriverRatio =
        {
            0d,
            4d, 10.56d, 16d,
            4d,  10.56d, 16d, 28.09d, 58d,
            4d,  6d, 11.3569d, 16d, 20d, 24d, 36d, 45.4276d, 64d,
            8d, 43.2964d, 28.09d, 80.88d
        };
        #endregion

        #region "Units"
        /// <summary>
        /// Seven unit labels in a fixed order; the array carries no other key, so an entry is
        /// identified only by its position.
        /// </summary>
        public static readonly string[] Units =
        {
            "Kgf.cm",
            "Kgf.m",
            "N.m",
            "cN.m",
            "Lbf.in",
            "Ozf.in",
            "Lbf.ft"
        };
        #endregion

        #region "Baud Rates"
        /// <summary>
        /// Baud rates are kept as strings, the same type as UserSetting.BaudRate.
        /// </summary>
        public static readonly string[] BaudRates =
        {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"
        };
        #endregion

        #region "Function"
        /// <summary>
        /// Index 0 means no function assigned; this list has 21 entries and OutputFunctions has 17.
        /// </summary>
        public static readonly string[] InputFunctions =
        {
            "None (Unassigned)",
            "Preset select 1",
            "Preset select 2",
            "Preset select 3",
            "Start",
            "Fasten/Loosen",
            "Lock",
            "Multi sequence",
            "Alarm reset",
            "Count start",
            "Count reset",
            "Count out",
            "Preset select 4",
            "Model cancel",
            "Model select 1",
            "Model select 2",
            "Model select 3",
            "Model select 4",
            "F/L switch enable",
            "Set origin",
            "Move origin point",
        };

        public static readonly string[] OutputFunctions =
        {
            "None (Unassigned)",
            "Torque up",
            "Fastening OK",
            "Ready",
            "Run",
            "Alarm",
            "Status F/L",
            "Count complete",
            "AL 1",
            "AL 2",
            "AL 3",
            "Model complete",
            "Preset select 1",
            "Preset select 2",
            "Preset select 3",
            "Preset select 4",
            "Driver lock output"
        }; 

        /// <summary>
        /// Index 0 is the "no input" choice here, as "No output" is in ModelOutputFunctions.
        /// </summary>
        public static readonly string[] ModelInputFunctions =
        {
            "No input",
            "Active high",
            "Active low",
            "High status",
            "Low status"
        };

        public static readonly string[] ModelOutputFunctions =
        {
            "No output",
            "On",
            "Off",
            "On for 0.5s",
            "On for 1.0s"
        };

        /// <summary>
        /// Nine sequence step kinds, with index 0 meaning an empty step.
        /// </summary>
        public static readonly string[] MultiSequenceFunctions =
        {
            "None",
            "Fastening",
            "End",
            "Delay",
            "Select preset #",
            "Loosening",
            "Jump",
            "Count value = A",
            "Sub if (A)"
        };
        #endregion

        #region "Screw Port"

        public static readonly string[] ScrewSensorSignalTypes =
        {
            "Auto",
            "Start (Continuous ON)",
            "Start (Pulse) + Time limit(optional)",
            "Start (Pulse) + Stop (Pulse)"
        };

        public static readonly string[] ScrewPortCountSignalTypes =
        {
            "Count complete (500ms)",
            "Torque up + Count complete",
            "Count complete (100ms)",
            "Screw missing alarm"
        };
        #endregion

        #region "Advanced Plus"
        /// <summary>
        /// Five modes; the rows of AdvancedPlusCaptions and AdvancedPlusDigit follow this order, so
        /// row 0 belongs to "Not use" and row 3 to "Thread tapping".
        /// </summary>
        public static readonly string[] AdvancedPlusTypes =
        {
            "Not use",
            "Clamp control",
            "Prevailing control",
            "Thread tapping",
            "Engaging torque"
        };

        /// <summary>
        /// A 5×20 table in which row r holds the field captions for mode r. Column 0 is always
        /// "Mode", and columns 15 to 19 hold the same five reverse and after-torque-up fields in
        /// every row. "Not use" pads the unused columns so that every row has the 20 entries a
        /// rectangular array requires.
        /// </summary>
        public static readonly string[,] AdvancedPlusCaptions =
        {
            {
                "Mode",
                "Not use", "Not use", "Not use", "Not use", "Not use", "Not use",
                "Not use", "Not use", "Not use", "Not use", "Not use", "Not use",
                "Not use", "Not use",
                "Free reverse Speed (rpm)",
                "Free reverse Angle (turn)",
                "Speed after torque-up (rpm)",
                "Angle after torque-up (degree)",
                "Direction after torque-up"
            },

            {
                "Mode",
                "Gradient seating point",
                "Seating target torque",
                "Seating min torque limit",
                "Seating max torque limit",
                "Seating min angle limit (degree)",
                "Seating max angle limit (degree)",
                "Clamp torque",
                "Clamp min torque limit",
                "Clamp max torque limit",
                "Min angle limit after seating (degree)",
                "Max angle limit after seating (degree)",
                "Not use", "Not use", "Not use",
                "Free reverse Speed (rpm)",
                "Free reverse Angle (turn)",
                "Speed after torque-up (rpm)",
                "Angle after torque-up (degree)",
                "Direction after torque-up"
            },

            {
                "Mode",
                "Gradient seating point",
                "Seating min torque limit",
                "Seating max torque limit",
                "Prevailing target torque",
                "Min target prevailing angle limit (degree)",
                "Max target prevailing angle limit (degree)",
                "Min prevailing torque limit",
                "Max prevailing torque limit",
                "Clamp torque",
                "Clamp min torque limit",
                "Clamp max torque limit",
                "Not use", "Not use", "Not use",
                "Free reverse Speed (rpm)",
                "Free reverse Angle (turn)",
                "Speed after torque-up (rpm)",
                "Angle after torque-up (degree)",
                "Direction after torque-up"
            },

            {
                "Mode",
                "Min torque",
                "Max torque",
                "Finish torque",
                "Angle limit from min torque (degree)",
                "Speed (rpm)",
                "Angle start from thread tap",
                "Not use", "Not use", "Not use",
                "Not use", "Not use", "Not use", "Not use", "Not use",
                "Free reverse Speed (rpm)",
                "Free reverse Angle (turn)",
                "Speed after torque-up (rpm)",
                "Angle after torque-up (degree)",
                "Direction after torque-up"
            },

            {
                "Mode",
                "Torque",
                "Speed (rpm)",
                "Angle limit (degree)",
                "Time limit (0.1s)",
                "Angle clear after engaging",
                "Not use", "Not use", "Not use", "Not use",
                "Not use", "Not use", "Not use", "Not use", "Not use",
                "Free reverse Speed (rpm)",
                "Free reverse Angle (turn)",
                "Speed after torque-up (rpm)",
                "Angle after torque-up (degree)",
                "Direction after torque-up"
            },
        };

        /// <summary>
        /// Same 5×20 shape as AdvancedPlusCaptions, with cell [r, c] belonging to caption [r, c].
        /// Torque captions hold 100, except the gradient seating point; angle and speed captions
        /// hold 1, and column 16 (Free reverse Angle) holds 10 in every row. For example, [1, 2]
        /// Seating target torque is 100, while [1, 5] Seating min angle limit is 1.
        /// </summary>
        public static readonly double[,] AdvancedPlusDigit =
        {
            {
                1d,
                1d, 1d, 1d, 1d, 1d, 1d,
                1d, 1d, 1d, 1d, 1d, 1d,
                1d, 1d,
                1d, 10d, 1d, 1d, 1d
            },

            {
                1d,
                1d,
                100, 100, 100,
                1, 1,
                100, 100, 100,
                1, 1,
                1, 1, 1,
                1, 10d, 1d, 1d, 1d
            },

            {
                1d,
                1d,
                100, 100,
                100,
                1, 1,
                100, 100,
                100, 100, 100,
                1, 1, 1,
                1, 10d, 1d, 1d, 1d
            },

            {
                1d,
                100,
                100, 100,
                1,
                1,
                1,
                1, 1, 1, 1,
                1, 1, 1, 1,
                1, 10d, 1d, 1d, 1d
            },

            {
                1d,
                100,
                1,
                1,
                1,
                1,
                1,
                1, 1, 1, 1, 1, 1, 1, 1,
                1, 10d, 1d, 1d, 1d
            }
        };
        #endregion
    }
}
