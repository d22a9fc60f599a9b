// Does the game's part: subscribes handlers, raises the events through the Send methods, unsubscribes.
using System;

// Each handler is kept in a local so the same delegate can be removed at the end. Removing a newly
// written lambda would not match the one that was added.
EventsMngr.UnitEventHandler play = () => Console.WriteLine ("play clicked");
EventsMngr.UnitEventHandlerBool loading = isLoading => Console.WriteLine ("IAP loading: " + (bool)isLoading);
EventsMngr.UnitEventHandlerString price = value => Console.WriteLine ("price: " + (string)value);
EventsMngr.UnitEventHandlerInt credits = value => Console.WriteLine ("credits purchased: " + (int)value);
EventsMngr.onPlayClicked += play;
EventsMngr.OnIAPIsLoading += loading;
EventsMngr.OnSetPrice += price;
EventsMngr.OnIAPCreditPurchased += credits;

EventsMngr.SendOnPlayClicked ();
EventsMngr.SendOnIAPIsLoading (true);
// SendOnSetInitialPrice reaches handlers on OnSetPrice, so the price handler prints here.
EventsMngr.SendOnSetInitialPrice ("$0.99");
EventsMngr.SendOnIAPCreditPurchased (100);
EventsMngr.SendOnIAPIsLoading (false);

// Removing the handlers keeps the static events from holding on to these delegates after the demo.
EventsMngr.onPlayClicked -= play;
EventsMngr.OnIAPIsLoading -= loading;
EventsMngr.OnSetPrice -= price;
EventsMngr.OnIAPCreditPurchased -= credits;
