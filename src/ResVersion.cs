/*
 * Resource version made of a number and a commit number, parsed from "number.commit" text.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;
/// <summary>
/// 资源版本类,记录资源版本号与SVNID
/// </summary>
public class ResVersion {

  public int ResVersionNumber { get; private set; }
  public int SVNCommitVersion { get; private set; }

  public string ResVersionStr {
    get {
      return string.Format("{0}.{1}", ResVersionNumber, SVNCommitVersion);
    }
  }

  /// <summary>
  /// Text that is not exactly two dot-separated parts leaves both numbers 0; a non-numeric part
  /// makes int.Parse throw.
  /// </summary>
  public ResVersion(string resVerisonStr) {
    string[] splitStr = resVerisonStr.Split('.');
    if (splitStr.Length == 2) {
      ResVersionNumber = int.Parse(splitStr[0]);
      SVNCommitVersion = int.Parse(splitStr[1]);
    }
  }
  public static ResVersion Empty = new ResVersion(string.Empty);
}
