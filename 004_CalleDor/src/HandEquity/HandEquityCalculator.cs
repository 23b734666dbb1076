/*
 * Turns a stored hand history into standardized XML, finds its first action marked open, and
 * returns either that action's number or a comma-separated list of grouped starting hands from
 * Main.GetEquity. Each public method fetches the XML through GetHandXml and calls
 * GetActionOfInterest first. The equity paths then rewrite the XML with ReformatXml before
 * GetEquity runs the calculation. ReformatXml marks one player as hero and trims or extends the
 * action list according to the action argument. No fields hold state; each step works only on the
 * XML string passed along.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calculator;
using HMClass;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using StatFormatting;

namespace HandEquity
{
	/// <summary>
	/// The hand break.
	/// </summary>
	internal class HandEquityCalculator : StatFormatting.IStatFormatter
	{
		/// <summary>
		/// Gets the number of the open action in the hand.
		/// </summary>
		/// <param name="currentHand">
		/// The current hand.
		/// </param>
		/// <param name="action">
		/// The action.
		/// </param>
		/// <returns>
		/// The System.String.
		/// </returns>
		public string GetStatValue(IHM2PlayerHand currentHand, int action)
		{
			string xml = GetHandXml(currentHand);
			string group = string.Empty;
			string number = string.Empty;
			int raiseLevel = 0;
			// Only number is used here; it stays empty when no action has a hero attribute of
			// open.
			GetActionOfInterest(xml, ref group, ref number, ref raiseLevel);
			return number;
		}

		/// <summary>
		/// Gets the betted or called.
		/// </summary>
		/// <param name="currentHand">The current hand.</param>
		/// <param name="action">The action.</param>
		/// <param name="heroNumber">The number of the action to use as hero.</param>
		/// <returns></returns>
		public string SetStatValue(IHM2PlayerHand currentHand, int action, string heroNumber)
		{
			string xml = GetHandXml(currentHand);
			string group = string.Empty;
			string number = string.Empty;
			int raiseLevel = 0;
			GetActionOfInterest(xml, ref group, ref number, ref raiseLevel);
			// A blank heroNumber skips the rewrite and gives the same result as GetStatValue.
			if (string.IsNullOrWhiteSpace(heroNumber))
			{
				return number;
			}
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			XmlNode handNode = doc.SelectSingleNode("//hand");
			string actionPath = string.Format("/hand/preflop/actions/action[@number='{0}']", heroNumber);
			XmlNode actionNode = doc.SelectSingleNode(actionPath);
			// The hero attribute is overwritten with heroNumber so that ReformatXml's replacement
			// of hero="heroNumber" turns it into hero="hero"; heroGroup takes the sizeExt of the
			// preflop action numbered heroNumber only when all three attributes exist.
			if (handNode != null && handNode.Attributes["hero"] != null)
			{
				handNode.Attributes["hero"].Value = heroNumber;
				if (actionNode != null && actionNode.Attributes["sizeExt"] != null && handNode.Attributes["heroGroup"] != null)
				{
					handNode.Attributes["heroGroup"].Value = actionNode.Attributes["sizeExt"].Value;
				}
				xml = doc.OuterXml;
				string reformatted = ReformatXml(xml, heroNumber, action);
				string equity = string.Empty;
				return GetEquity(reformatted, action, out equity);
			}
			// Reached when there is no hand element or it lacks a hero attribute; the open
			// action's number is returned instead of a hand list.
			CalleDor.Shell.Logger.Log(string.Format("{0} - CalleDor.HandBreak.GetBettedOrCalled unable to parse hand XML!", currentHand.GameNumber));
			return number;
		}

		/// <summary>
		/// Gets the equity.
		/// </summary>
		/// <param name="currentHand">The current hand.</param>
		/// <param name="action">The action.</param>
		/// <param name="equity">The current hand equity.</param>
		/// <returns></returns>
		public string GetStatLabel(IHM2PlayerHand currentHand, int action, out string equity)
		{
			string xml = GetHandXml(currentHand);
			string group = string.Empty;
			string number = string.Empty;
			int raiseLevel = 0;
			GetActionOfInterest(xml, ref group, ref number, ref raiseLevel);
			// The open action's group is passed as theHero, so every hero attribute equal to that
			// group text becomes hero.
			string reformatted = ReformatXml(xml, group, action);
			return GetEquity(reformatted, action, out equity);
		}

		/// <summary>
		/// Gets the equity.
		/// </summary>
		/// <param name="xml">The xml.</param>
		/// <param name="action">The action.</param>
		/// <param name="equity">The equity.</param>
		/// <returns></returns>
		private string GetEquity(string xml, int action, out string equity)
		{
			List<string> allHands = new List<string>();
			try
			{
				// The hero cards are fixed to AsKd; allHands is replaced by the list returned
				// through the out parameter.
				Main.GetEquity(xml, "AsKd", out allHands, out equity);
				List<string> groupedHands = GetGroupedHands(allHands);
				return string.Join(",", groupedHands);
			}
			catch
			{
				// Any exception from the calculation or the grouping yields an empty list and
				// empty equity instead of propagating.
				equity = string.Empty;
				return string.Empty;
			}
		}

		private static string GetHandXml(IHM2PlayerHand currentHand)
		{
			// The raw history is looked up by game number and site, both converted to strings.
			return HMClass.Hand.GetStandardizedHandString(CalleDor._5.LeakBusterModule.Instance.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(currentHand.GameNumber.ToString(), currentHand.PokerSite.ToString()), string.Empty);
		}

		/// <summary>
		/// Gets the grouped hands.
		/// </summary>
		/// <param name="ungroupedHands">The ungrouped hands.</param>
		/// <returns></returns>
		private static List<string> GetGroupedHands(List<string> ungroupedHands)
		{
			// Ranks from low to high; IndexOf gives each rank's strength, and an unknown character
			// gives -1.
			List<string> heroCards = new List<string> { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };
			List<string> groupedHands = new List<string>();
			foreach (string h in ungroupedHands)
			{
				// Each entry is read as rank, suit, rank, suit, and the lower rank goes first.
				// Example: AsKd gives indexes 12 and 11, so firstCard is K and secondCard is A;
				// the suits differ, so the key is KAo. 7h7c has equal ranks and becomes 77.
				string firstCard = heroCards.IndexOf(h[0].ToString()) < heroCards.IndexOf(h[2].ToString()) ? h[0].ToString() : h[2].ToString();
				string secondCard = heroCards.IndexOf(h[0].ToString()) < heroCards.IndexOf(h[2].ToString()) ? h[2].ToString() : h[0].ToString();
				string suited = h[0].Equals(h[2]) ? "" : h[1].Equals(h[3]) ? "s" : "o";
				// Duplicate keys collapse, keeping first-seen order.
				if (!groupedHands.Contains(firstCard + secondCard + suited))
				{
					groupedHands.Add(firstCard + secondCard + suited);
				}
			}
			return groupedHands;
		}

		/// <summary>
		/// Reformat xml.
		/// </summary>
		/// <param name="xml">The xml.</param>
		/// <param name="theHero">The the hero.</param>
		/// <param name="action">The action.</param>
		/// <returns></returns>
		private string ReformatXml(string xml, string theHero, int action)
		{
			xml = xml.Replace(string.Format("hero=\"{0}\"", theHero), "hero=\"hero\"");
			xml = xml.Replace("heroGroup=\"4bet-BBvEP+.CO-all\"", "heroGroup=\"FishRES\"");
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			List<string> heroActionNames = new List<string>();
			XmlNodeList actions = doc.GetElementsByTagName("action");
			string xmlString = "";
			foreach (XmlElement element in actions)
			{
				// action sets how much of the hand is kept: 0 stops at the first fold, call or
				// check, 1 at the first call or check, 2 at the first check, and 3 or more never
				// stops. Example: action 1 with open, fold, call stops at the call.
				bool stop = (element.Attributes["hero"].Value.Equals("fold") && action < 1)
					|| (element.Attributes["hero"].Value.Equals("call") && action < 2)
					|| (element.Attributes["hero"].Value.Equals("check") && action < 3);
				if (stop)
				{
					// The parent's children become the markup of every action seen before this
					// one, which drops this action and its later siblings; the break is needed
					// because the node list being iterated has just changed.
					element.ParentNode.InnerXml = xmlString;
					break;
				}
				xmlString += element.OuterXml;
			}
			XmlNodeList heroActions = doc.GetElementsByTagName("action");
			foreach (XmlElement heroAction in heroActions)
			{
				// A fold, double, wentCold or showCards clears the collected names, so only
				// actions after the last such one count.
				if (heroAction.Attributes["hero"].Value.Equals("fold") || heroAction.Attributes["hero"].Value.Equals("double") || heroAction.Attributes["hero"].Value.Equals("wentCold") || heroAction.Attributes["hero"].Value.Equals("showCards"))
				{
					heroActionNames = new List<string>();
					continue;
				}
				else if (heroAction.Attributes["allin"].Value.Equals("true") && heroAction.Attributes["hero"].Value.Equals("call"))
				{
					// An all-in call returns the document as it stands and skips the appended
					// action; this check expects every remaining action to carry an allin
					// attribute.
					return doc.InnerXml;
				}
				else
				{
					heroActionNames.Add(heroAction.Attributes["hero"].Value);
				}
			}
			// When a call is among the collected names and the last name is not allin, a fixed
			// allCold action is appended to the first actions element.
			if (heroActionNames.Contains("call") && heroActionNames.Count > 0 && !heroActionNames[heroActionNames.Count - 1].Equals("allin"))
			{
				XmlNode endAction = doc.GetElementsByTagName("actions")[0];
				endAction.InnerXml = endAction.InnerXml + "<action hero=\"allCold\" street=\"preflop\" number=\"10\" position=\"L\" player=\"hero\" sizeExt=\"Open-CO-all\" sizeSimpleExt=\"Open-all\" size=\"2.5bb\"/>";
			}
			return doc.InnerXml;
		}

		/// <summary>
		/// Gets the action of interest.
		/// </summary>
		/// <param name="xml">The xml.</param>
		/// <param name="group">The group of the open action.</param>
		/// <param name="number">The number of the open action.</param>
		/// <param name="raiseLevel">The raise level.</param>
		private static void GetActionOfInterest(string xml, ref string group, ref string number, ref int raiseLevel)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			// Actions are walked in document order; the first one whose hero is open fills group
			// and number and ends the walk, because group was just set to that action's group.
			XmlNodeList actions = doc.GetElementsByTagName("action");
			foreach (XmlElement action in actions)
			{
				string hand = action.Attributes["hero"].Value;
				string actionGroup = action.OuterXml.Contains("group") ? action.Attributes["group"].Value : null;
				if (hand.Equals("open"))
				{
					group = actionGroup;
					number = action.Attributes["number"].Value;
				}
				if (hand.Equals("open") && string.Equals(group, actionGroup))
				{
					return;
				}
				else if (hand.Equals("3bet"))
				{
					// raiseLevel keeps the last 3bet, 4bet or 5bet seen before the open; the
					// callers here ignore it.
					raiseLevel = 1;
				}
				else if (hand.Equals("4bet"))
				{
					raiseLevel = 2;
				}
				else if (hand.Equals("5bet"))
				{
					raiseLevel = 3;
				}
			}
		}
	}
}
