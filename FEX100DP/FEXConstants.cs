// Constants of the configuration pages.
namespace FEX100DP
{
    /// <summary>
    /// Constants shared by the configuration pages.
    /// </summary>
    internal static class FEXConstants
    {
        #region SimulationMode

        /// <summary>
        /// Values of TB5.SIMULATION_MODE for which the Input/Output page locks the DO1/DO2
        /// function. Normal is 0, simulation off; the device list (0 to 9) names no other of
        /// these, so they lie outside it.
        /// </summary>
        internal enum SimulationMode
        {
            /// <summary>No simulation.</summary>
            Normal = 0,
            /// <summary>Not in the device's list.</summary>
            FFDetector = 10,
            /// <summary>Not in the device's list.</summary>
            FFTransmitter = 11,
            /// <summary>Not in the device's list.</summary>
            FieldSignalDataset = 12
        }

        #endregion
    }
}
