/*
 * Acts as a static event hub: each public static raise method fires one static event, so senders
 * and listeners share only this class, never references to each other. Listeners subscribe with +=
 * on the events. Each raise method checks for null first, because invoking an event with no
 * subscribers would throw a NullReferenceException. The only shared state is IAPisLoading, which
 * records the latest loading flag.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class EventsMngr : MonoBehaviour
{
	public static void sendOnCustomEvent01 ()
	{
		if (onCustomEvent01 != null)
			onCustomEvent01 ();
	}

	public static void sendOnCustomEvent02 ()
	{
		if (onCustomEvent02 != null)
			onCustomEvent02 ();
	}

	public static void sendOnCustomEvent03 ()
	{
		if (onCustomEvent03 != null)
			onCustomEvent03 ();
	}

	public delegate void UnitEventHandler ();

	/// <summary>
	/// Payloads use the anti-cheat obscured types; plain bool, int and string values convert
	/// implicitly when the raise methods pass them in.
	/// </summary>
	public delegate void UnitEventHandlerBool (ObscuredBool boolValue);

	public delegate void UnitEventHandlerInt (ObscuredInt intValue);

	public delegate void UnitEventHandlerString (ObscuredString strValue);
	public static event UnitEventHandler onRetryClicked;
	public static event UnitEventHandler onPlayClicked;
	public static event UnitEventHandlerBool OnIAPIsLoading;
	public static event UnitEventHandler OnIAPPurchased;
	public static event UnitEventHandlerInt OnIAPCreditPurchased;
	public static event UnitEventHandlerString OnSetPrice;
	public static event UnitEventHandler OnUpdatedPrice;
	public static event UnitEventHandlerString OnIAPError;
	public static event UnitEventHandler onGameOver;
	public static event UnitEventHandler onResetBgColors;
	public static event UnitEventHandler onUpdateSpeed;
	public static event UnitEventHandler onScoreChanged;
	/// <summary>
	/// Holds the last value passed to SendOnIAPIsLoading, so code that subscribes late can still
	/// read the current loading state.
	/// </summary>
	public static bool IAPisLoading = false;
	public static event UnitEventHandler onCustomEvent01;
	public static event UnitEventHandler onCustomEvent02;
	public static event UnitEventHandler onCustomEvent03;

	public static void SendOnRetryClicked ()
	{
		if (onRetryClicked != null)
			onRetryClicked ();
	}

	public static void SendOnPlayClicked ()
	{
		if (onPlayClicked != null)
			onPlayClicked ();
	}

	public static void SendOnIAPIsLoading (bool isLoading)
	{
		// Stored before raising the event, so handlers that read IAPisLoading see the new value.
		IAPisLoading = isLoading;
		if (OnIAPIsLoading != null)
			OnIAPIsLoading (isLoading);
	}

	/// <summary>
	/// Raises OnSetPrice; OnUpdatedPrice is raised separately by SendOnUpdatedPrice below.
	/// </summary>
	public static void SendOnSetInitialPrice (string price)
	{
		if (OnSetPrice != null)
			OnSetPrice (price);
	}

	public static void SendOnUpdatedPrice ()
	{
		if (OnUpdatedPrice != null)
			OnUpdatedPrice ();
	}

	public static void SendOnIAPError (string error)
	{
		if (OnIAPError != null)
			OnIAPError (error);
	}

	public static void SendOnIAPPurchased ()
	{
		if (OnIAPPurchased != null)
			OnIAPPurchased ();
	}

	public static void SendOnIAPCreditPurchased (ObscuredInt intValue)
	{
		if (OnIAPCreditPurchased != null)
			OnIAPCreditPurchased (intValue);
	}

	public static void SendOnGameOver ()
	{
		if (onGameOver != null)
			onGameOver ();
	}

	public static void SendOnScoreChanged ()
	{
		if (onScoreChanged != null)
			onScoreChanged ();
	}

	public static void SendUpdateSpeed ()
	{
		if (onUpdateSpeed != null)
			onUpdateSpeed ();
	}

	public static void ResetBgColors ()
	{
		if (onResetBgColors != null)
			onResetBgColors ();
	}
}
