// Stand-in for Simple IAP System's purchase database: nothing is bought unless a test adds it.
using System.Collections.Generic;
using UnityEngine;

namespace SIS
{
	public class DBManager : MonoBehaviour
	{
		public static DBManager instance;  // set by the host
		public static HashSet<string> purchased = new HashSet<string> ();
		public static Dictionary<string, int> funds = new Dictionary<string, int> ();

		public static DBManager GetInstance () { return instance; }
		public static bool isPurchased (string id) { return purchased.Contains (id); }

		public static void IncreaseFunds (string currency, int amount)
		{
			funds.TryGetValue (currency, out int balance);
			funds[currency] = balance + amount;
			Debug.Log (currency + ": " + funds[currency]);
		}
	}
}
