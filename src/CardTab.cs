/*
 * Base for card tabs: Show keeps the object active and hides it by moving it 2000 units up,
 * recording the state in isShow.
 */
using UnityEngine;

public class CardTab : MonoBehaviour
{
	public bool			isShow;

	public virtual void Init (){}

	public virtual void Show( bool isShow = true )
	{
		if( !gameObject.activeSelf )
		{
			gameObject.SetActive( true );
		}

		if( !isShow )
		{
			transform.localPosition = new Vector3( 0, 2000.0f, 0 );
		}
		else
		{
			transform.localPosition = Vector3.zero;
		}

		this.isShow = isShow;
	}

	public virtual void Refresh(){}
}
