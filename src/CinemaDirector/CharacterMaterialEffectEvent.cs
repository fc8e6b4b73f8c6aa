/*
 * Starts one of three material effects on the actor's ClientCha when fired and turns it off on
 * Stop. effectType picks the controller calls, and isReverse picks the opposite transition for Ice
 * and Rimlight. Dissolve ignores isReverse.
 */
using UnityEngine;

namespace CinemaDirector
{
	[CutsceneItem("EngineCustom", "Character Material Effect", CutsceneItemGenre.ActorItem)]
	public class CharacterMaterialEffectEvent : CinemaActorEvent
	{
		public EffectType effectType;
		public bool isReverse;
		public float during = 1;
		public Color destColor = new Color(0, 0, 0, 0);

		public override void Trigger(GameObject actor)
		{
			ClientCha cha = actor.GetComponent<ClientCha>();
			if(cha != null)
			{
				switch (effectType)
				{
				// Actors without a ClientCha are skipped.
				case EffectType.Dissolve:
					cha.materialeffectController.EnableDissolveEffect(0, during);
					break;
				case EffectType.Ice:
					if(!isReverse)
					{
						cha.materialeffectController.FadeToIce(0, during);
					}
					else
					{
						cha.materialeffectController.IceFadingBack(0, during);
					}
					break;
				case EffectType.Rimlight:
					if(!isReverse)
					{
						cha.materialeffectController.EnableRimLightEffect(destColor, 0, during);
					}
					else
					{
						// Reversing rimlight fades toward the same colour with zero alpha.
						Color _color = destColor;
						_color.a = 0;
						cha.materialeffectController.EnableRimLightEffect(_color, 0, during);
					}
					break;
				}
			}
		}

		public override void Stop(GameObject Actor)
		{
			ClientCha cha = Actor.GetComponent<ClientCha>();
			if(cha != null)
			{
				switch (effectType)
				{
				case EffectType.Dissolve:
					cha.materialeffectController.DisableDissovleEffect(0);
					break;
				case EffectType.Ice:
					// Ice is finished through IceFadingBackDone whether it was fading in or fading
					// back.
					cha.materialeffectController.IceFadingBackDone(0);
					break;
				case EffectType.Rimlight:
					cha.materialeffectController.DisableRimLightEffect(0);
					break;
				}
			}
		}
	}
}
