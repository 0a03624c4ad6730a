// Enums of the views: block modes, given as PROFIBUS PA MODE_BLK bit codes (AUTO 8, MAN 16,
// O/S 128: DTMConstants.SIMULATIONMODE_AUTO/_MANUAL, TARGETMODE_OUTOFSERVICE).
namespace FEX100DP
{
    #region Block modes

    /// <summary>
    /// Modes of the analog input blocks: values of AIn.TARGET_MODE and AIn.MODE_BLK.ACTUAL.
    /// </summary>
    internal enum AI_MODE
    {
        /// <summary>Automatic; simulation through WRITE_..._SIMULATION_AUTO.</summary>
        AUTO = DTMConstants.SIMULATIONMODE_AUTO,
        /// <summary>Manual (simulated); simulation through WRITE_..._SIMULATION_MANUAL.</summary>
        SIMULATED = DTMConstants.SIMULATIONMODE_MANUAL
    }

    /// <summary>
    /// Modes of the totalizer blocks: values of TOTn.TARGET_MODE and TOTn.MODE_BLK.ACTUAL.
    /// </summary>
    internal enum TOT_MODE
    {
        /// <summary>Manual (simulated), as for the analog inputs.</summary>
        SIMULATED = (int)AI_MODE.SIMULATED
    }

    /// <summary>
    /// AIn.TARGET_MODE value for which the simulation page shows the simulate fields.
    /// </summary>
    internal enum FEXTargetMode
    {
        /// <summary>Same value as AI_MODE.AUTO: in Auto the block outputs its simulate value (switch 1).</summary>
        SIMULATED_VALUE = (int)AI_MODE.AUTO
    }

    /// <summary>Target mode of AI1 selected for simulation.</summary>
    internal enum AI1TargetMode
    {
        /// <summary>Same value as AI_MODE.SIMULATED.</summary>
        Simulate = (int)AI_MODE.SIMULATED
    }

    /// <summary>Target mode of AI2 selected for simulation.</summary>
    internal enum AI2TargetMode
    {
        /// <summary>Same value as AI_MODE.SIMULATED.</summary>
        Simulate = (int)AI_MODE.SIMULATED
    }

    /// <summary>Target mode of AI3 selected for simulation.</summary>
    internal enum AI3TargetMode
    {
        /// <summary>Same value as AI_MODE.SIMULATED.</summary>
        Simulate = (int)AI_MODE.SIMULATED
    }

    /// <summary>Target mode of AI4 selected for simulation.</summary>
    internal enum AI4TargetMode
    {
        /// <summary>Same value as AI_MODE.SIMULATED.</summary>
        Simulate = (int)AI_MODE.SIMULATED
    }

    /// <summary>Target mode written to TOT1.TARGET_MODE to simulate.</summary>
    internal enum TOT1TargetMode
    {
        /// <summary>Same value as TOT_MODE.SIMULATED.</summary>
        Simulate = (int)TOT_MODE.SIMULATED
    }

    /// <summary>Target mode written to TOT2.TARGET_MODE to simulate.</summary>
    internal enum TOT2TargetMode
    {
        /// <summary>Same value as TOT_MODE.SIMULATED.</summary>
        Simulate = (int)TOT_MODE.SIMULATED
    }

    #endregion

    #region Device values

    /// <summary>
    /// Unit codes of AIn.OUT_SCALE.Units_Index.
    /// </summary>
    internal enum DeviceVariableUnits
    {
        /// <summary>Textual unit definition (OUT_UNIT_TEXT), 1995.</summary>
        SPECIAL = DTMConstants.TEXTUAL_UNITDEFINITION
    }

    /// <summary>
    /// Values of TB2.MID_STATUS.
    /// </summary>
    internal enum MidStatus
    {
        /// <summary>2, the value every MID rule tests (DTMConstants.MID_STATUS_LOCKED).</summary>
        COMMUNICATION_BUSY = DTMConstants.MID_STATUS_LOCKED
    }

    /// <summary>
    /// Bits of the lStateInfo argument of IView.NotifyChanged.
    /// </summary>
    internal enum ChangeType
    {
        /// <summary>Bit 4 (16): the notification every page ignores.</summary>
        TYPE_READ_DEVICE = 0x10
    }

    #endregion
}
