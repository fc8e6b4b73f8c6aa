/*
 * Keeps a list of fading helpers and, on each UpdateFadingProcess call, applies every helper to
 * each material holder, applies alpha faders to particle holders too, and then advances the
 * helper. Finished helpers fire their done callback once per material holder and are dropped.
 */
using UnityEngine;
using System.Collections.Generic;

public class MaterialPropertyFader
{
	List<FadingProcessHelper> propertyFaders;

	public MaterialPropertyFader()
	{
		propertyFaders = new List<FadingProcessHelper>();
	}

	/// <summary>
	/// Duplicates are not checked, and the result is always true.
	/// </summary>
	public bool AddFader(FadingProcessHelper inFader)
	{
		propertyFaders.Add(inFader);
		return true;
	}

	public void UpdateFadingProcess(int category, List<MaterialProerptyHolder> inMaterialHolder, List<ParticleSystemProerptyHolder> inMaterialHolderParticle, ref float alphaFadingFactor)
	{
		// Walking backwards lets a finished fader be removed at index i without shifting the
		// faders still to be visited.
		for (int i = propertyFaders.Count - 1; i >= 0; i--) {
			for (int j = 0; j < inMaterialHolder.Count; j++)
			{
				propertyFaders[i].UpdateProperty(inMaterialHolder[j]);
				if (propertyFaders[i].IsFadingComplete()) {
					if(propertyFaders[i].callBackFadingDone != null) {
						propertyFaders[i].callBackFadingDone(category, inMaterialHolder[j]);
					}
				}
			}
			if (propertyFaders[i] is AlphaFadingHelper) {
				if (inMaterialHolder.Count > 0) {
					// This is read after the alpha fader has written the material, so it reports
					// this update's alpha. It is left unchanged when there are no material
					// holders.
					alphaFadingFactor = inMaterialHolder[0].material.GetColor (EngineEffectsInterface.ShaderPropertyID_Color).a;
				}
				for (int j = 0; j < inMaterialHolderParticle.Count; j++)
				{
					propertyFaders[i].UpdateParticleSystemProperty(inMaterialHolderParticle[j]);
				}
			}
			if(propertyFaders[i].IsFadingComplete()) {
				propertyFaders.Remove(propertyFaders[i]);
			}
			// After a removal, index i can equal Count, so advancing is skipped then.
			if(i < propertyFaders.Count)
				propertyFaders[i].UpdateProcess();
		}
	}

	public void DeleteFader(int inShaderPropertyID)
	{
		// This removes every fader with the ID, not just the first.
		for (int i = propertyFaders.Count - 1; i >= 0; i--) {
			FadingProcessHelper temp = propertyFaders[i];
			if(temp.ShaderPropertyID == inShaderPropertyID) {
				propertyFaders.RemoveAt(i);
			}
		}
	}

	public void DeleteFader<T>()
	{
		for (int i = propertyFaders.Count - 1; i >= 0; i--) {
			FadingProcessHelper temp = propertyFaders[i];
			if(temp is T) {
				propertyFaders.RemoveAt(i);
			}
		}
	}

	public FadingProcessHelper LookupFader(int inShaderPropertyID)
	{
		// This returns the earliest-added match, or null.
		for (int i = 0; i < propertyFaders.Count; i++) {
			FadingProcessHelper temp = propertyFaders[i];
			if(temp.ShaderPropertyID == inShaderPropertyID) {
				return temp;
			}
		}
		return null;
	}

	public void ClearFader()
	{
		propertyFaders.Clear();
	}
	

}
