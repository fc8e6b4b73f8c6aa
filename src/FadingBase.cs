/*
 * Fades one shader property of a material, or a particle renderer's alpha, toward a target over a
 * fixed duration. Each helper tracks progress from 0 to 1; per frame the caller runs
 * UpdateProperty (or UpdateParticleSystemProperty), which lerps the current value by
 * GetTargetWeight, and then UpdateProcess, which advances progress by deltaTime over duration.
 * Because the weight is computed from progress not yet advanced, that order keeps the value on a
 * straight line to the target. The holder classes identify materials and renderers by reference
 * for hash lookups.
 */
using UnityEngine;

public abstract class FadingProcessHelper
{
	/// <summary>
	/// The initializer of 1 is always replaced by the constructor argument, which defaults to 0.
	/// </summary>
	protected float fadingProcess = 1.0f;
	protected float fadingDuration;

	public int ShaderPropertyID;

	public delegate void DelegateCallbackFadingDone(
		int category,
		MaterialProerptyHolder mh);

	public DelegateCallbackFadingDone callBackFadingDone;
	public FadingProcessHelper(int inShaderPropertyID, float inFadingDuration, float inFadingProcess = 0.0f, DelegateCallbackFadingDone callback = null)
	{
		fadingProcess = inFadingProcess;
		fadingDuration = inFadingDuration;
		ShaderPropertyID = inShaderPropertyID;
		callBackFadingDone = callback;
	}
	
	public abstract void UpdateProperty(MaterialProerptyHolder mh);

	public bool IsFadingComplete()
	{
		// A non-positive duration counts as already finished.
		return fadingProcess >= 1.0f || fadingDuration <= 0.0f;
	}

	public float GetTargetWeight()
	{
		// Weight is the step as a share of the remaining gap: duration 1 s, deltaTime 0.1,
		// progress 0.5 gives 0.1 / 0.5 = 0.2, moving a value at 0.5 of the way to 0.6, exactly
		// where progress goes next.
		float stepSize = Time.deltaTime / fadingDuration;
		float adjust = stepSize / (1.0f - fadingProcess);

		// At progress 1 the division by zero gives infinity or NaN, neither below 1, so the weight
		// is 1 and the target is set exactly.
		return adjust < 1.0f ? adjust : 1.0f;
	}

	public virtual void UpdateProcess()
	{
		// Clamped so progress never passes 1 and IsFadingComplete turns true.
		fadingProcess += Time.deltaTime / fadingDuration;
		if (fadingProcess > 1.0f)
			fadingProcess = 1.0f;
	}

	/// <summary>
	/// Empty by default; only AlphaFadingHelper fades particle renderers.
	/// </summary>
	public virtual void UpdateParticleSystemProperty(ParticleSystemProerptyHolder mh)
	{
	}
}

public class ColorFadingHelper : FadingProcessHelper
{
	Color targetValue;
	public ColorFadingHelper(
		Color inTargetValue,
		int inShaderPropertyID,
		float inFadingDuration,
		float inFadingProcess = 0.0f,
		DelegateCallbackFadingDone callback = null)
		: base(inShaderPropertyID, inFadingDuration, inFadingProcess, callback)
	{
		this.targetValue = inTargetValue;
	}

	public override void UpdateProperty(MaterialProerptyHolder mh)
	{
		Material mat = mh.material;

		float alpha = GetTargetWeight();
		if (mat.HasProperty(ShaderPropertyID))
		{
			Color oldVal = mat.GetColor(ShaderPropertyID);
			// Color.Lerp clamps the weight to 0..1.
			Color val = Color.Lerp(oldVal, targetValue, alpha);
			mat.SetColor(ShaderPropertyID, val);
		}
	}
}

public class DissolveFadingHelper : FadingProcessHelper
{
	Material fakeShadow = null;
	public DissolveFadingHelper(
		int inShaderPropertyID,
		float inFadingDuration,
		Material FakeShadowMaterialInstance,
		float inFadingProcess = 0.0f, 
		DelegateCallbackFadingDone callback = null)
		: base(inShaderPropertyID, inFadingDuration, inFadingProcess, callback)
	{
		fakeShadow = FakeShadowMaterialInstance;
	}

	public override void UpdateProperty(MaterialProerptyHolder mh)
	{
		Material mat = mh.material;
		if (mat.HasProperty(ShaderPropertyID))
		{
			float alpha = GetTargetWeight();
			float oldVal = mat.GetFloat(ShaderPropertyID);
			// The dissolve value always heads to 1, with no configurable target.
			float val = Mathf.Lerp(oldVal, 1.0f, alpha);
			mat.SetFloat(ShaderPropertyID, val);
		}
	}

	public override void UpdateProcess()
	{
		if (fakeShadow != null)
		{
			// The fake shadow's intensity fades to 0 on the same curve, using the weight taken
			// before progress advances below.
			float curShadowIntensity = fakeShadow.GetFloat(EngineEffectsInterface.ShaderPropertyID_shadowIntensity);
			float newShadowIntensity = Mathf.Lerp(curShadowIntensity, 0f, GetTargetWeight());
			fakeShadow.SetFloat(EngineEffectsInterface.ShaderPropertyID_shadowIntensity, newShadowIntensity);
		}

		fadingProcess += Time.deltaTime / fadingDuration;
		if (fadingProcess > 1.0f)
			fadingProcess = 1.0f;
	}
}

public class FloatFadingHelper : FadingProcessHelper
{
	float targetValue;
	public FloatFadingHelper(
		float inTargetValue,
		int inShaderPropertyID,
		float inFadingDuration,
		float inFadingProcess = 0.0f, 
		DelegateCallbackFadingDone callback = null)
		: base(inShaderPropertyID, inFadingDuration, inFadingProcess, callback)
	{
		this.targetValue = inTargetValue;
	}

	public override void UpdateProperty(MaterialProerptyHolder mh)
	{
		Material mat = mh.material;

		float alpha = GetTargetWeight();
		if (mat.HasProperty(ShaderPropertyID))
		{
			float oldVal = mat.GetFloat(ShaderPropertyID);
			// Unclamped form of Mathf.Lerp; the weight is already at most 1.
			float val = oldVal * (1.0f - alpha) + targetValue * alpha;
			mat.SetFloat(ShaderPropertyID, val);
		}
	}
}

public class AlphaFadingHelper : FadingProcessHelper
{
	float targetValue;
	public AlphaFadingHelper(
		float inTargetValue,
		int inShaderPropertyID,
		float inFadingDuration,
		float inFadingProcess = 0.0f,
		DelegateCallbackFadingDone callback = null)
		: base(inShaderPropertyID, inFadingDuration, inFadingProcess, callback)
	{
		this.targetValue = inTargetValue;
	}

	public override void UpdateProperty(MaterialProerptyHolder mh)
	{
		Material mat = mh.material;

		float alpha = GetTargetWeight();
		if (mat.HasProperty(ShaderPropertyID))
		{
			Color c = mat.GetColor(ShaderPropertyID);
			// Only alpha changes; RGB are kept.
			c.a = c.a * (1.0f - alpha) + targetValue * alpha;
			mat.SetColor(ShaderPropertyID, c);

			// Once fully faded in (target near 1) the holder's saved shader is put back on the
			// material.
			if (IsFadingComplete() && targetValue > 0.999f)
			{
				mat.shader = mh.orginalShader;
			}
		}
	}

	public override void UpdateParticleSystemProperty(ParticleSystemProerptyHolder psph)
	{
		// Rim-color fades do not affect particles.
		if (ShaderPropertyID == EngineEffectsInterface.ShaderPropertyID_RimColor)
			return;

		float alpha = GetTargetWeight();

		if (psph.renderer == null)
			return;

		// alphaFactor lives on the holder and follows the same linear path to the target each
		// frame; the material alpha is then derived from it.
		psph.alphaFactor = psph.alphaFactor * (1.0f - alpha) + targetValue * alpha;
		if (psph.renderer as ParticleSystemRenderer != null)
		{
			// Particle renderers scale the original tint alpha, e.g. original 0.5 with factor 0.4
			// gives 0.2.
			Material mat = psph.renderer.material;
			if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
			{
				Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
				c.a = psph.orgianlColor.a * psph.alphaFactor;
				mat.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, c);
			}
		}
		else
		{
			// Renderer.material returns this renderer's own material instance. Other renderers set
			// alpha straight to the factor on the Color property, falling back to scaled
			// TintColor.
			Material mat = psph.renderer.material;
			if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_Color))
			{
				Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_Color);
				c.a = psph.alphaFactor;
				mat.color = c;
			}
			else if (mat.HasProperty(EngineEffectsInterface.ShaderPropertyID_TintColor))
			{
				Color c = mat.GetColor(EngineEffectsInterface.ShaderPropertyID_TintColor);
				c.a = psph.orgianlColor.a * psph.alphaFactor;
				mat.SetColor(EngineEffectsInterface.ShaderPropertyID_TintColor, c);
			}
		}
	}
}

public class VectorFadingHelper : FadingProcessHelper
{
	Vector4 targetValue;
	public VectorFadingHelper(
		Vector4 inTargetValue,
		int inShaderPropertyID,
		float inFadingDuration,
		float inFadingProcess = 0.0f,
		DelegateCallbackFadingDone callback = null)
		: base(inShaderPropertyID, inFadingDuration, inFadingProcess, callback)
	{
		this.targetValue = inTargetValue;
	}

	public override void UpdateProperty(MaterialProerptyHolder mh)
	{
		Material mat = mh.material;

		float alpha = GetTargetWeight();
		if (mat.HasProperty(ShaderPropertyID))
		{
			Vector4 oldVal = mat.GetVector(ShaderPropertyID);
			Vector4 val = oldVal * (1.0f - alpha) + targetValue * alpha;
			mat.SetVector(ShaderPropertyID, val);
		}
	}
}

/// <summary>
/// Equality and GetHashCode go by material only, so hash-based lookups match two holders that
/// share a material.
/// </summary>
public class MaterialProerptyHolder
{
	public Color orginalColor;
	/// <summary>
	/// Shader restored by AlphaFadingHelper when a fade back to opaque ends.
	/// </summary>
	public Shader orginalShader = null;
	
	public Material material = null; // key

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (GetType() != obj.GetType())
		{
			return false;
		}
		MaterialProerptyHolder rhs = (MaterialProerptyHolder)obj;
		return (rhs.material == material);
	}
	//Define inequality.
	public static bool operator != (MaterialProerptyHolder lhs, MaterialProerptyHolder rhs)
	{ return (lhs.material != rhs.material); }

	//Define equality.
	public static bool operator == (MaterialProerptyHolder lhs, MaterialProerptyHolder rhs)
	{ return (lhs.material == rhs.material); }

	/// <summary>
	/// Casting to object tests the real reference, bypassing UnityEngine.Object's overloaded ==, so
	/// only a truly null material hashes to 0.
	/// </summary>
	public override int GetHashCode()
	{
		return (object)material == null ? 0 : material.GetHashCode();
	}
}

/// <summary>
/// Equality and hash code go by renderer, as in MaterialProerptyHolder.
/// </summary>
public class ParticleSystemProerptyHolder
{
	public Color orgianlColor = Color.white;
	/// <summary>
	/// Running fade multiplier for the renderer's alpha, starting fully opaque.
	/// </summary>
	public float alphaFactor = 1.0f;

	public ParticleSystem ps = null;
	public bool noDisable = false;
	public Renderer renderer = null; // key

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (GetType() != obj.GetType())
		{
			return false;
		}
		ParticleSystemProerptyHolder rhs = (ParticleSystemProerptyHolder)obj;
		return (rhs.renderer == renderer);
	}
	//Define inequality.
	public static bool operator != (ParticleSystemProerptyHolder lhs, ParticleSystemProerptyHolder rhs)
	{ return (lhs.renderer != rhs.renderer); }

	//Define equality.
	public static bool operator == (ParticleSystemProerptyHolder lhs, ParticleSystemProerptyHolder rhs)
	{ return (lhs.renderer == rhs.renderer); }

	/// <summary>
	/// Hashed like MaterialProerptyHolder, by the renderer reference.
	/// </summary>
	public override int GetHashCode()
	{
		return (object)renderer == null ? 0 : renderer.GetHashCode();
	}
}
