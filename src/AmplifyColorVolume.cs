/*
 * Box trigger that tells a touching proxy's effect when the proxy enters or leaves, but only if
 * that effect uses volumes and its mask includes this volume's layer.
 */
using UnityEngine;

[RequireComponent( typeof( BoxCollider ) )]
[AddComponentMenu( "Image Effects/Amplify Color Volume" )]
public class AmplifyColorVolume : AmplifyColorVolumeBase
{
	void OnTriggerEnter( Collider other )
	{
		AmplifyColorTriggerProxy proxy = other.GetComponent<AmplifyColorTriggerProxy>();
		if ( proxy )
		{
			// For a volume on layer 5, this tests bit 1<<5 = 32 of the mask.
			if ( proxy.OwnerEffect.UseVolumes && ( ( proxy.OwnerEffect.VolumeCollisionMask & ( 1 << gameObject.layer ) ) != 0 ) )
			{
				proxy.OwnerEffect.EnterVolume( this );
			}
		}
	}

	void OnTriggerExit( Collider other )
	{
		AmplifyColorTriggerProxy proxy = other.GetComponent<AmplifyColorTriggerProxy>();
		if ( proxy )
		{
			if ( proxy.OwnerEffect.UseVolumes && ( ( proxy.OwnerEffect.VolumeCollisionMask & ( 1 << gameObject.layer ) ) != 0 ) )
			{
				proxy.OwnerEffect.ExitVolume( this );
			}
		}
	}
}
