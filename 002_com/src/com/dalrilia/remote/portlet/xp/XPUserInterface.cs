/*
 * Keeps a fixed registry of user interface kinds keyed by identifier string; parse returns the
 * shared instance for a string, or null when none matches.
 */
using System;

namespace com.dalrilia.remote.portlet.xp{
public class XPUserInterface
{
internal String id;
private XPUserInterface() {}
private XPUserInterface(String id) {
	this.id = id;
	userInterfaces[classCount] = this;
	classCount ++;
}
internal static XPUserInterface parse (String id) {
	for(int i = 0; i < userInterfaces.Length; i ++) {
		if(userInterfaces[i].getID().Equals(id))
			return userInterfaces[i];
	}
	return null;
}
private String getID() { return id;}
public override String ToString() { return "" + getID();}

/// <summary>
/// Declared before the instances because static initializers run in text order, so the array and
/// counter exist before each constructor stores itself. The size must equal the five instances.
/// </summary>
private static XPUserInterface[] userInterfaces = new XPUserInterface[5];
private static int classCount = 0;

public static XPUserInterface WML = new XPUserInterface("http://www.dalrilia.com/uis/wml");
public static XPUserInterface HDML = new XPUserInterface("http://www.dalrilia.com/uis/hdml");
public static XPUserInterface PDA = new XPUserInterface("http://www.dalrilia.com/uis/pda");
public static XPUserInterface Accessible = new XPUserInterface("http://www.dalrilia.com/uis/section508");
public static XPUserInterface Standard = new XPUserInterface("");
}
}
