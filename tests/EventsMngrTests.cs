/*
 * Checks EventsMngr's static signals through xUnit: the order handlers run in and how removing one
 * affects it, the values typed handlers receive along with the IAPisLoading flag, and sending when
 * nobody is subscribed. Each test removes its own handlers, because the events are static and
 * shared by every test in the run.
 */
using System.Collections.Generic;
using Xunit;

public class EventsMngrTests
{
	[Fact]
	public void PlainSignalsRunInSubscriptionOrder ()
	{
		List<string> calls = new List<string> ();
		EventsMngr.UnitEventHandler first = () => calls.Add ("first");
		EventsMngr.UnitEventHandler second = () => calls.Add ("second");
		EventsMngr.UnitEventHandler custom = () => calls.Add ("custom");
		EventsMngr.UnitEventHandler score = () => calls.Add ("score");
		EventsMngr.onPlayClicked += first;
		EventsMngr.onPlayClicked += second;
		EventsMngr.onCustomEvent01 += custom;
		EventsMngr.onScoreChanged += score;
		EventsMngr.SendOnPlayClicked ();
		// Once first is removed, only second runs, which adds the single extra "second" to the
		// expected list.
		EventsMngr.onPlayClicked -= first;
		EventsMngr.SendOnPlayClicked ();
		// Each of these signals runs only its own handler, adding "custom" and then "score".
		EventsMngr.sendOnCustomEvent01 ();
		EventsMngr.SendOnScoreChanged ();
		EventsMngr.onPlayClicked -= second;
		EventsMngr.onCustomEvent01 -= custom;
		EventsMngr.onScoreChanged -= score;
		Assert.Equal (new[] { "first", "second", "second", "custom", "score" }, calls);
	}

	[Fact]
	public void ValueSignalsHandBackPlainValues ()
	{
		List<object> got = new List<object> ();
		EventsMngr.UnitEventHandlerString price = value => got.Add ((string)value);
		EventsMngr.UnitEventHandlerInt credits = value => got.Add ((int)value);
		EventsMngr.UnitEventHandlerBool loading = value => got.Add ((bool)value);
		EventsMngr.OnSetPrice += price;
		EventsMngr.OnIAPCreditPurchased += credits;
		EventsMngr.OnIAPIsLoading += loading;
		EventsMngr.SendOnSetInitialPrice ("$1.99");
		EventsMngr.SendOnIAPCreditPurchased (250);
		EventsMngr.SendOnIAPIsLoading (true);
		// The flag is read right after each send, so the list records its value after true and
		// then after false.
		got.Add (EventsMngr.IAPisLoading);
		EventsMngr.SendOnIAPIsLoading (false);
		got.Add (EventsMngr.IAPisLoading);
		EventsMngr.OnSetPrice -= price;
		EventsMngr.OnIAPCreditPurchased -= credits;
		EventsMngr.OnIAPIsLoading -= loading;
		// The expected order is the price and credit values, then true from the handler and true
		// from the flag, then false from each.
		Assert.Equal (new object[] { "$1.99", 250, true, true, false, false }, got);
	}

	[Fact]
	public void SendWithNoSubscriberThrowsNothing ()
	{
		// The sends must finish even with no handler attached, and the flag still changes, so this
		// state does not depend on anyone subscribing.
		EventsMngr.SendOnGameOver ();
		EventsMngr.SendOnIAPIsLoading (true);
		Assert.True (EventsMngr.IAPisLoading);
	}
}
