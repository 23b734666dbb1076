/*
 * Four static loaders each decrypt a chart file through SecureFile.EncryptedFile.ReadFileText,
 * parse it as XML and walk every group element, then every hand element inside it. Each hand
 * element's first child holds card-pair tokens separated by '|'. Each token becomes a key made of
 * an optional category prefix taken from the parent element, a seat number, two symbol codes and a
 * suitedness digit. LoadTextLookup stores five per-action strings under each key, while the three
 * matrix loaders store a six-by-two int array of cell codes read from the hand's next six
 * children. The loaders share no state, can run in any order and each return a new Hashtable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace App.Bootstrap {
internal partial class Bootstrapper {
/// <summary>
/// Builds a flat table whose keys are the hand key plus the separator plus one of five action
/// names, so a caller looks up one action value at a time rather than a whole row.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static System.Collections.Hashtable LoadTextLookup() {
XmlDocument xmlDoc = new XmlDocument();
// With no resolver, external DTDs and entities referenced by the decrypted text are not fetched
// while it loads.
xmlDoc.XmlResolver = null;
xmlDoc.LoadXml(SecureFile.EncryptedFile.ReadFileText(false,false));
// GetElementsByTagName matches at any depth, so group elements are found whether or not they sit
// under a category parent.
XmlNodeList nodes = xmlDoc.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5324));
Hashtable hashRes = new Hashtable();
foreach(XmlElement node in nodes) {
// The seat comes from the element's first attribute by position through ParseLevelName; the two
// middle matrix loaders read the same attribute through ParseCategoryCode instead, so their seat
// numbers can differ from this table's.
int position = ParseLevelName(node.Attributes[0].Value);
XmlNodeList nodesChild = node.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5344));
string ri = "";
// The prefix is added only when the parent element has the expected name; a parent value that
// ParseCategoryCode2 does not recognise still yields the prefix "0", not an empty one.
if(node.ParentNode.Name.Equals(Resources2.StringTable.KB3vBS8y2b(5354))) ri = ParseCategoryCode2(node.ParentNode.Attributes[Resources2.StringTable.KB3vBS8y2b(5372)].Value).ToString();
foreach(XmlElement nodeChild in nodesChild) {
string s = nodeChild.ChildNodes[0].InnerText;
// Every token must keep at least two characters after trimming, because the next lines index
// positions 0 and 1; an empty token from a stray '|' would throw.
string[] s_ = s.Split(new char[] { '|' });
foreach(string s__ in s_) {
string s___ = s__;
s___ = s___.Trim();
int parameter1 = 0,parameter2 = 0;
parameter1 = ParseSymbolCode(s___[0].ToString());
parameter2 = ParseSymbolCode(s___[1].ToString());
int selected_key_value = 0;
// Suitedness digit: "QQ" gives 0, "AKs" gives 1, and any other third character, such as the 'o' in
// "AKo", gives 2.
if(s___.Length == 2) selected_key_value = 0;
else selected_key_value = s___[2].Equals('s') ? 1 : 2;

// With prefix 2, seat 3, symbol codes 12 and 11 and a suited token, the key is 2, 3, 12, 11 and 1
// joined by the separator.
string currentKey = (ri.Equals("") ? "" : ri + Resources2.StringTable.KB3vBS8y2b(820)) + position.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter1.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter2.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + selected_key_value.ToString();
// The array order is tied to the child index: action i is read from ChildNodes[i + 1], so the hand
// element needs at least six children.
string[] actionTypes = new string[] { Resources2.StringTable.KB3vBS8y2b(756), Resources2.StringTable.KB3vBS8y2b(762), Resources2.StringTable.KB3vBS8y2b(814), Resources2.StringTable.KB3vBS8y2b(806), Resources2.StringTable.KB3vBS8y2b(5430) };
for(int i=0;i < actionTypes.Length;i++) {
string at = actionTypes[i];
// The first hand that produces a key keeps its value; later duplicates are skipped rather than
// letting Hashtable.Add throw.
if (!(hashRes.ContainsKey(currentKey + Resources2.StringTable.KB3vBS8y2b(820) + at))) {
// A child with no attributes stores an empty string, so every key gets an entry even when the
// chart leaves that action blank.
hashRes.Add(currentKey + Resources2.StringTable.KB3vBS8y2b(820) + at, (nodeChild.ChildNodes[i + 1].Attributes.Count > 0) ? nodeChild.ChildNodes[i + 1].Attributes[0].InnerText.ToString() : "");
}
}
}
}
}
return hashRes;
}
/// <summary>
/// Lowercases the input and compares it with four table strings, returning 1 to 4 on a match and 0
/// for anything else.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static int ParseCategoryCode2(string s) {
string lower = s.ToLower();
if(lower == Resources2.StringTable.KB3vBS8y2b(5438)) return 1;
if(lower == Resources2.StringTable.KB3vBS8y2b(5472)) return 2;
if(lower == Resources2.StringTable.KB3vBS8y2b(5512)) return 3;
if(lower == Resources2.StringTable.KB3vBS8y2b(5546)) return 4;
return 0;
}
/// <summary>
/// Reads the file with both flags set to true and stores, for every hand key, a six-row array of
/// paired cell codes.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static System.Collections.Hashtable LoadFullMatrixTable() {
XmlDocument xmlDoc = new XmlDocument();
xmlDoc.XmlResolver = null;
xmlDoc.LoadXml(SecureFile.EncryptedFile.ReadFileText(true,true));
XmlNodeList nodes = xmlDoc.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5324));
Hashtable hashRes = new Hashtable();
foreach(XmlElement node in nodes) {
string ri = "";
string name = "";
if(node.ParentNode.Name.Equals(Resources2.StringTable.KB3vBS8y2b(5354))) {
name = node.ParentNode.Attributes[Resources2.StringTable.KB3vBS8y2b(5372)].Value;
ri = ParseCategoryCode2(name).ToString();
}
// The seat here comes from ParseCategoryCode, not ParseLevelName, so this table's keys can differ
// from LoadTextLookup's keys for the same hands.
int position = ParseCategoryCode(node.Attributes[0].Value);
XmlNodeList nodesChild = node.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5344));
foreach(XmlElement nodeChild in nodesChild) {
string s = nodeChild.ChildNodes[0].InnerText;
string[] s_ = s.Split(new char[] { '|' });
// All keys from the token list are gathered first; each then gets its own array, built from the
// same six children.
List<string> list_current_page_key = new List<string>();
foreach(string s__ in s_) {
string s___ = s__;
s___ = s___.Trim();
int parameter1 = 0,parameter2 = 0;
parameter1 = ParseSymbolCode(s___[0].ToString());
parameter2 = ParseSymbolCode(s___[1].ToString());
int selected_key_value = 0;
if(s___.Length == 2) selected_key_value = 0;
else selected_key_value = s___[2].Equals('s') ? 1 : 2;
list_current_page_key.Add((ri.Equals("") ? "" : ri + Resources2.StringTable.KB3vBS8y2b(820)) + position.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter1.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter2.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + selected_key_value.ToString());
}
foreach(string ss in list_current_page_key) {
// Every slot starts at -1, so a row with no comma leaves its second column at -1.
int[,] arr = new int[6,2] { { -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 } };
// Each row is the text of one child, ChildNodes[1] to ChildNodes[6], split on commas; only the
// first two parts are used, so "3, 5, 7" stores 3 and 5 after ParseCellKind.
string[] rr = nodeChild.ChildNodes[1].InnerText.Split(new char[] { ',' });
arr[0,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[0,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[2].InnerText.Split(new char[] { ',' });
arr[1,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[1,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[3].InnerText.Split(new char[] { ',' });
arr[2,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[2,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[4].InnerText.Split(new char[] { ',' });
arr[3,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[3,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[5].InnerText.Split(new char[] { ',' });
arr[4,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[4,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[6].InnerText.Split(new char[] { ',' });
arr[5,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[5,1] = ParseCellKind(rr[1].Trim());
// Keeps the first array seen for a key, so a hand listed again in a later group does not replace
// the earlier one.
if (!(hashRes.ContainsKey(ss))) {
hashRes.Add(ss,arr);
}
}
}
}
return hashRes;
}
/// <summary>
/// Matches LoadFullMatrixTable step for step, except that the first flag is false and the caller's
/// flag is passed as the second argument.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static System.Collections.Hashtable LoadMatrixTableWithOption(bool ISZEROVERSION) {
XmlDocument xmlDoc = new XmlDocument();
xmlDoc.XmlResolver = null;
xmlDoc.LoadXml(SecureFile.EncryptedFile.ReadFileText(false,ISZEROVERSION));
XmlNodeList nodes = xmlDoc.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5324));
Hashtable hashRes = new Hashtable();
foreach(XmlElement node in nodes) {
string ri = "";
string name = "";
if(node.ParentNode.Name.Equals(Resources2.StringTable.KB3vBS8y2b(5354))) {
name = node.ParentNode.Attributes[Resources2.StringTable.KB3vBS8y2b(5372)].Value;
ri = ParseCategoryCode2(name).ToString();
}
int position = ParseCategoryCode(node.Attributes[0].Value);
XmlNodeList nodesChild = node.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5344));
foreach(XmlElement nodeChild in nodesChild) {
string s = nodeChild.ChildNodes[0].InnerText;
string[] s_ = s.Split(new char[] { '|' });
List<string> list_current_page_key = new List<string>();
foreach(string s__ in s_) {
string s___ = s__;
s___ = s___.Trim();
int parameter1 = 0,parameter2 = 0;
parameter1 = ParseSymbolCode(s___[0].ToString());
parameter2 = ParseSymbolCode(s___[1].ToString());
int selected_key_value = 0;
if(s___.Length == 2) selected_key_value = 0;
else selected_key_value = s___[2].Equals('s') ? 1 : 2;
list_current_page_key.Add((ri.Equals("") ? "" : ri + Resources2.StringTable.KB3vBS8y2b(820)) + position.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter1.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter2.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + selected_key_value.ToString());
}
foreach(string ss in list_current_page_key) {
// A fresh array is made for every key, so changing one key's array never affects another key.
int[,] arr = new int[6,2] { { -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 } };
string[] rr = nodeChild.ChildNodes[1].InnerText.Split(new char[] { ',' });
arr[0,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[0,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[2].InnerText.Split(new char[] { ',' });
arr[1,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[1,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[3].InnerText.Split(new char[] { ',' });
arr[2,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[2,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[4].InnerText.Split(new char[] { ',' });
arr[3,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[3,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[5].InnerText.Split(new char[] { ',' });
arr[4,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[4,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[6].InnerText.Split(new char[] { ',' });
arr[5,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[5,1] = ParseCellKind(rr[1].Trim());
if (!(hashRes.ContainsKey(ss))) {
hashRes.Add(ss,arr);
}
}
}
}
return hashRes;
}
/// <summary>
/// Builds the same six-row arrays as the other matrix loaders, but it reads the file with both
/// flags false and takes seats through ParseLevelName, so its keys line up with LoadTextLookup's
/// keys without the action suffix.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static System.Collections.Hashtable LoadSixRowMatrixTable() {
XmlDocument xmlDoc = new XmlDocument();
xmlDoc.XmlResolver = null;
xmlDoc.LoadXml(SecureFile.EncryptedFile.ReadFileText(false,false));
XmlNodeList nodes = xmlDoc.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5324));
Hashtable hashRes = new Hashtable();
foreach(XmlElement node in nodes) {
int position = ParseLevelName(node.Attributes[0].Value);
string ri = "";
if(node.ParentNode.Name.Equals(Resources2.StringTable.KB3vBS8y2b(5354))) ri = ParseCategoryCode2(node.ParentNode.Attributes[Resources2.StringTable.KB3vBS8y2b(5372)].Value).ToString();
XmlNodeList nodesChild = node.GetElementsByTagName(Resources2.StringTable.KB3vBS8y2b(5344));
foreach(XmlElement nodeChild in nodesChild) {
string s = nodeChild.ChildNodes[0].InnerText;
string[] s_ = s.Split(new char[] { '|' });
List<string> list_current_page_key = new List<string>();
foreach(string s__ in s_) {
string s___ = s__;
s___ = s___.Trim();
int parameter1 = 0,parameter2 = 0;
parameter1 = ParseSymbolCode(s___[0].ToString());
parameter2 = ParseSymbolCode(s___[1].ToString());
int selected_key_value = 0;
if(s___.Length == 2) selected_key_value = 0;
else selected_key_value = s___[2].Equals('s') ? 1 : 2;
list_current_page_key.Add((ri.Equals("") ? "" : ri + Resources2.StringTable.KB3vBS8y2b(820)) + position.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter1.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + parameter2.ToString() + Resources2.StringTable.KB3vBS8y2b(820) + selected_key_value.ToString());
}
foreach(string ss in list_current_page_key) {
int[,] arr = new int[6,2] { { -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 },{ -1,-1 } };
string[] rr = nodeChild.ChildNodes[1].InnerText.Split(new char[] { ',' });
arr[0,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[0,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[2].InnerText.Split(new char[] { ',' });
arr[1,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[1,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[3].InnerText.Split(new char[] { ',' });
arr[2,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[2,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[4].InnerText.Split(new char[] { ',' });
arr[3,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[3,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[5].InnerText.Split(new char[] { ',' });
arr[4,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[4,1] = ParseCellKind(rr[1].Trim());
rr = nodeChild.ChildNodes[6].InnerText.Split(new char[] { ',' });
arr[5,0] = ParseCellKind(rr[0].Trim());
if(rr.Length > 1) arr[5,1] = ParseCellKind(rr[1].Trim());
// Duplicate keys are skipped here as in the other loaders, so the earliest hand element in
// document order wins.
if (!(hashRes.ContainsKey(ss))) {
hashRes.Add(ss,arr);
}
}
}
}
return hashRes;
}
}
}
