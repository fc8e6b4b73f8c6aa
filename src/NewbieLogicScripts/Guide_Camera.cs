/*
 * Static tables of a tag string and camera Animation clip names for two cameras. The fields are
 * mutable static strings rather than const, so any code can reassign them.
 */
namespace NewbieLogicScripts
{
   public static class Guide_Camera
	{
		public static string tagName = "Xinshoucun_ShiJian_Camera";
		public static string animation1 = "camera_chuchang_01";
		public static string animation2 = "camera_chuchang_02";
		public static string animation3 = "camera_chuchang_03";
	}

	public static class Guide_MainCamera
	{
		public static string tag = "MainCamera";
		public static string animation2 = "camera_chuchangboss_01";
		public static string animation1 = "camera_chuchangshangmen_01";
	}
}
