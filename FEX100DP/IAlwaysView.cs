/*
 * Declares what a host gives its views: resource lookup, connection and communication state,
 * sequence starting, culture, user level and lock status, plus notification events that all carry
 * CustomEventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace FEX100DP
{
	/// <summary>
	/// ComVisible(false) keeps this interface out of COM exposure even when the assembly itself is
	/// COM-visible.
	/// </summary>
	[ComVisible(false)]
	public interface IAlwaysView
	{
		object LoadResIcon(string resourceid);

		object LoadResImage(string resourceid);

		string LoadResString(string strResourceName);

		int GetCountryCode { get; }

		bool IsConnected { get; }

		bool IsCommunicationSet();

		DRAVEVIO.DTM500.Library.IAppletItemManager GetIAppletItemManager { get; }

		/// <summary>
		/// Both sequence methods share one signature: a sequence name plus a force flag, returning
		/// a GeneralCodes result.
		/// </summary>
		DRAVEVIO.DTM500.Library.GeneralCodes StartSequence(string sequenceName, bool blnSquenceForce);

		DRAVEVIO.DTM500.Library.GeneralCodes ForceSequence(string sequenceName, bool blnSquenceForce);

		System.Globalization.CultureInfo CurrentFrameCulture { get; }

		event EventHandler<CustomEventArgs> CultureChanged;

		event EventHandler<CustomEventArgs> TargetModeWritten;

		event EventHandler<CustomEventArgs> TargetModeOnceAgainWritten;

		event EventHandler<CustomEventArgs> SimulationReadSequenceCompleted;

		event EventHandler<CustomEventArgs> DiagnosisReadSequenceCompleted;

		event EventHandler<CustomEventArgs> ModeBlockRead;

		event EventHandler<CustomEventArgs> MainsFrequencyWritten;

		event EventHandler<CustomEventArgs> UserLevelUpdate;

		event EventHandler<CustomEventArgs> FDTLockStatus;

		/// <summary>
		/// This is the only property here with a setter, so callers can change the communication
		/// state as well as read it.
		/// </summary>
		bool CommunicationActive { get; set; }

		int UserLevel { get; }

		bool GetFDTLockStatus { get; }
	}
}
