/*
 * Holds a three-part version (chief.secondary.patch, each 0 to 99) and keeps it in three forms:
 * the parts, packed integers and text. It can be built by parsing dotted text or by unpacking a
 * packed integer. Both constructors fill the same read-only properties, so a version built from
 * "1.9.2" equals one built from 10902. Equality, hashing and ordering use only the three parts,
 * compared chief first, then secondary, then patch.
 */
using System;
/// <summary>
/// 用于储存版本号
/// </summary>
public class AppVersion : IComparable<AppVersion> {

  #region 构造函数

  /// <summary>
  /// Missing trailing parts count as 0, so "1.9" gives 1.9.0, which packs to 10000*1 + 100*9 + 0 =
  /// 10900. More than three parts, a non-number or a part outside 0..99 throws ArgumentException.
  /// </summary>
  public AppVersion(string appVersionStr) {
    int chief;
    int secondary;
    int patch;
    if (!TryParseStringVersionToInts(appVersionStr, out chief, out secondary, out patch)) {
      throw new ArgumentException("Illegal version string:" + appVersionStr);
    }
    ChiefVersion = chief;
    SecondaryVersion = secondary;
    PatchVersion = patch;
    AppVersionInt = ChiefVersionMod * ChiefVersion + SecondaryVersionMod * SecondaryVersion + PatchVersion;
    AppVersionExceptPatchVersion = ChiefVersionMod * ChiefVersion + SecondaryVersionMod * SecondaryVersion;
    // The text is built from the parsed numbers rather than copied from the input string.
    AppVersionStr = GCGame.Utils.Text.Format("{0}.{1}.{2}", ChiefVersion, secondary, PatchVersion);
  }

  /// <summary>
  /// Unpacks chief = n / 10000, secondary = (n % 10000) / 100 and patch = n % 100, so 10902 gives
  /// 1, 9 and 2. A negative value or a chief above 99 throws.
  /// </summary>
  public AppVersion(int appVersionInt) {
    if (appVersionInt < 0) {
      throw new ArgumentException("Illegal version integer.");
    }
    int chief = appVersionInt / ChiefVersionMod;
    if (chief > ChiefVersionMaxValue) {
      throw new ArgumentException("Illegal version integer.");
    }
    int secondary = (appVersionInt % ChiefVersionMod) / SecondaryVersionMod;
    int patch = appVersionInt % ChiefVersionMod % SecondaryVersionMod;
    ChiefVersion = chief;
    SecondaryVersion = secondary;
    PatchVersion = patch;
    AppVersionInt = appVersionInt;
    // Same packing without the patch part, e.g. 10902 gives 10900.
    AppVersionExceptPatchVersion = ChiefVersionMod * ChiefVersion + SecondaryVersionMod * SecondaryVersion;
    AppVersionStr = GCGame.Utils.Text.Format("{0}.{1}.{2}", ChiefVersion, secondary, PatchVersion);
  }
  #endregion

  #region 属性接口
  /// <summary>
  /// 完整的版本号string,例如:1.9.2
  /// </summary>
  public string AppVersionStr { get; private set; }
  /// <summary>
  /// 整数形式的完整版本号
  /// </summary>
  public int AppVersionInt { get; private set; }
  /// <summary>
  /// 整数形式不包含修订号的版本号
  /// </summary>
  public int AppVersionExceptPatchVersion { get; private set; }

  /// <summary>
  /// 主版本号
  /// </summary>
  public int ChiefVersion { get; private set; }

  /// <summary>
  /// 次版本号
  /// </summary>
  public int SecondaryVersion { get; private set; }

  /// <summary>
  /// 修订号
  /// </summary>
  public int PatchVersion { get; private set; }

  public static AppVersion Empty {
    get { return s_Empty; }
  }
  #endregion

  /// <summary>
  /// 转换为string
  /// </summary>
  /// <returns></returns>
  public override string ToString() {
    return AppVersionStr;
  }

  #region 相等 比较
  public override int GetHashCode() {
    // Equal versions share all three parts, so they get equal hashes, as Equals requires.
    return ChiefVersion ^ SecondaryVersion ^ PatchVersion;
  }

  public override bool Equals(object obj) {
    AppVersion other = obj as AppVersion;
    // The cast to object makes this a reference test rather than a call into the overloaded ==
    // below.
    if ((object)other == null) {
      return false;
    }
    return ChiefVersion == other.ChiefVersion && SecondaryVersion == other.SecondaryVersion && PatchVersion == other.PatchVersion;
  }

  public static bool operator ==(AppVersion x, AppVersion y) {
    // Both null counts as equal. The object casts keep these checks from recursing into this
    // operator.
    if ((object)x == null && (object)y == null) {
      return true;
    }
    if ((object)x == null || (object)y == null) {
      return false;
    }
    return x.Equals(y);
  }
  public static bool operator !=(AppVersion x, AppVersion y) {
    return !(x == y);
  }

  /// <summary>
  /// Because each part is below its multiplier, this gives the same order as comparing
  /// AppVersionInt; for example 1.10.0 sorts after 1.9.99 (11000 against 10999).
  /// </summary>
  public int CompareTo(AppVersion other) {
    if (ChiefVersion != other.ChiefVersion) {
      return ChiefVersion.CompareTo(other.ChiefVersion);
    }
    if (SecondaryVersion != other.SecondaryVersion) {
      return SecondaryVersion.CompareTo(other.SecondaryVersion);
    }
    return PatchVersion.CompareTo(other.PatchVersion);
  }

  public static bool operator <(AppVersion x, AppVersion y) {
    // These checks use the overloaded ==, which handles null, so a null operand throws here
    // instead of being compared.
    if (x == null || y == null) {
      throw new ArgumentNullException("Cannot compare with null.");
    }
    return x.CompareTo(y) < 0;
  }

  public static bool operator >(AppVersion x, AppVersion y) {
    if (x == null || y == null) {
      throw new ArgumentNullException("Cannot compare with null.");
    }
    return x.CompareTo(y) > 0;
  }

  public static bool operator <=(AppVersion x, AppVersion y) {
    if (x == null || y == null) {
      throw new ArgumentNullException("Cannot compare with null.");
    }
    return x.CompareTo(y) <= 0;
  }

  public static bool operator >=(AppVersion x, AppVersion y) {
    if (x == null || y == null) {
      throw new ArgumentNullException("Cannot compare with null.");
    }
    return x.CompareTo(y) >= 0;
  }

  #endregion

  #region private functions
  private static bool TryParseStringVersionToInts(string appVersionStr, out int chief, out int secondary, out int patch) {
    // The outputs start at 0 so that parts left off the end of the text stay 0 when the method
    // returns true early.
    chief = secondary = patch = 0;
    string[] split = appVersionStr.Split('.');
    if (split.Length > 3 || split.Length < 1) {
      UnityEngine.Debug.LogError("AppVersion Parse String segments.Length is invalid :" + split.Length);
      return false;
    }
    if (!int.TryParse(split[0], out chief) || chief < 0 || chief > ChiefVersionMaxValue) {
      UnityEngine.Debug.LogError("AppVersion Parse String chief is not int:" + split[0]);
      return false;
    }
    if (split.Length == 1) {
      return true;
    }
    if (!int.TryParse(split[1], out secondary) || secondary < 0 || secondary > SecondaryVersionMaxValue) {
      UnityEngine.Debug.LogError("AppVersion Parse String secondary is not int:" + split[1]);
      return false;
    }
    if (split.Length == 2) {
      return true;
    }
    if (!int.TryParse(split[2], out patch) || patch < 0 || patch > PatchVersionMaxValue) {
      UnityEngine.Debug.LogError("AppVersion Parse String patch is not int:" + split[2]);
      return false;
    }
    return true;
  }
  #endregion


  //主版本号最大值
  private const int ChiefVersionMaxValue = 99;
  //次版本号最大值
  private const int SecondaryVersionMaxValue = 99;
  //修订版本号最大值
  private const int PatchVersionMaxValue = 99;

  //一个版本号的主版本是以10000为基础的
  private const int ChiefVersionMod = 10000;
  //一个版本号的次版本是以100为基础的
  private const int SecondaryVersionMod = 100;

  /// <summary>
  /// Built by the string constructor, so all three parts and both packed values are 0. The limits
  /// above are compile-time constants, so declaring this field after them does not affect its
  /// initialization.
  /// </summary>
  private static AppVersion s_Empty = new AppVersion("0.0.0");
}
