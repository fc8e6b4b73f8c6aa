/*
 * Tracks one transform's last seen position and whether it moved, for vegetation collision checks.
 */
using UnityEngine;

public class ObjTransPos  {

	public bool isMainPlyaer;
	public bool needCollide;
	public Vector3 position;
	Transform trans;
	public ObjTransPos( Transform objTrans,bool MainPlayer )
	{
		trans = objTrans;
		isMainPlyaer = MainPlayer;
	}

	/// <summary>
	/// needCollide is true only on calls where the position changed since the previous call.
	/// </summary>
	public void UpdatePos()
	{
		if ( trans.position != position )
		{
			position = trans.position;
			needCollide = true;
		}
		else
		{
			needCollide = false;
		}
	}

	public bool IsThisTrans(Transform objTrans)
	{
		return (trans == objTrans);

	}
}
