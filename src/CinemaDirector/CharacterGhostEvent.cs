/*
 * Leaves afterimages of an actor when fired. Each skinned body mesh is baked into a snapshot, and
 * each weapon MeshFilter's mesh is used as it is. Every afterimage is placed in a pooled object at
 * the part's current transform under a shared root, with a ghost material and a lifetime of the
 * event's Duration. The root and pool live in static fields on SkillTrigger and are created on
 * first use. The ghost materials are built once per character and kept on its material effect
 * controller, with textures and dye colours taken from the actor's own shared materials.
 */
using System.Collections.Generic;
///
/// 主角幻影效果
/// 
/// 
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Character Ghost Event", CutsceneItemGenre.ActorItem)]
    public class CharacterGhostEvent : CinemaActorAction
    {
        /// <summary>
        /// Initialize clears these, and DestroyGhost ends the lifetime of whichever one is set.
        /// </summary>
        GameObject ghostBodyInstance = null;
        GameObject ghostWeaponInstance = null;
        /// <summary>
        /// Template loaded from Resources on first need; each character gets its own copy of it.
        /// </summary>
        Material ghostMat = null;

        /// <summary>
        /// These lists are reused across triggers and cleared before each fill, so entries from an
        /// earlier actor do not carry over.
        /// </summary>
        List<SkinnedMeshRenderer> ghostBodyMeshRenders = new List<SkinnedMeshRenderer>(5);
        List<MeshFilter> ghostWeaponMeshFilters = new List<MeshFilter>(5);

        public override void Initialize()
        {
            ghostBodyInstance = null;
            ghostWeaponInstance = null;
        }

        public override void Trigger(GameObject actor)
        {
            ClientCha cha = actor.GetComponent<ClientCha>();
            // The ghost materials are stored on this controller, so an actor without one gets no
            // afterimage.
            if (cha.materialeffectController == null)
                return;

            // One root object, kept across scene loads, parents every ghost created here.
            if (SkillTrigger.ghostRoot == null)
            {
                SkillTrigger.ghostRoot = new GameObject("GhostRoot");
                GameObject.DontDestroyOnLoad(SkillTrigger.ghostRoot);
            }

            if (SkillTrigger.ghostPool == null)
            {
                // The pool is built once from the ghost prefab, and every later trigger draws from
                // it.
                SkillTrigger.ghostPool = new DJGameObjectPool("GhostPool", Resources.Load("Prefab/GhostRollPrefab") as GameObject, 10, 30);
            }

            ghostBodyMeshRenders.Clear();
            cha.GetComponentsInChildren<SkinnedMeshRenderer>(ghostBodyMeshRenders);
            ghostWeaponMeshFilters.Clear();
            cha.GetComponentsInChildren<MeshFilter>(ghostWeaponMeshFilters);
            if (ghostBodyMeshRenders.Count > 0)
            {
                // With more than five body renderers the whole trigger returns here, so neither
                // body nor weapon ghosts are made.
                if (ghostBodyMeshRenders.Count > 5)
                {
                    return;
                }

                // The list is walked backwards so that removing an "Effect"-tagged renderer does
                // not shift an entry the loop has not yet checked.
                for (int i = ghostBodyMeshRenders.Count - 1; i >= 0; i--)
                {
                    if (ghostBodyMeshRenders[i].CompareTag("Effect"))
                    {
                        ghostBodyMeshRenders.Remove(ghostBodyMeshRenders[i]);
                    }
                }

                // Grey is used for a dye colour that no body material defines, and null textures
                // fall back further down.
                Texture mainTex = null;
                Texture maskTex = null;
                Color dyeColor1 = Color.grey;
                Color dyeColor2 = Color.grey;

                if (ghostBodyMeshRenders != null && ghostBodyMeshRenders.Count > 0)
                {
                    for (int i = 0; i < ghostBodyMeshRenders.Count; i++)
                    {
                        if (ghostBodyMeshRenders[i] != null)
                        {
                            // The main and mask textures come from the first renderer that
                            // supplies them. Dye colours are overwritten by every renderer that
                            // has them, so by a given iteration the latest such renderer's values
                            // are in use.
                            if (mainTex == null)
                            {
                                mainTex = ghostBodyMeshRenders[i].sharedMaterial.mainTexture;
                            }

                            if (maskTex == null
                                && ghostBodyMeshRenders[i].sharedMaterial.HasProperty(EngineEffectsInterface.ShaderPropertyID_MaskTex2))
                            {
                                maskTex = ghostBodyMeshRenders[i].sharedMaterial.GetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2);
                            }

                            if (ghostBodyMeshRenders[i].sharedMaterial.HasProperty(EngineEffectsInterface.ShaderPropertyID_DyeColor1))
                            {
                                dyeColor1 = ghostBodyMeshRenders[i].sharedMaterial.GetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor1);
                            }

                            if (ghostBodyMeshRenders[i].sharedMaterial.HasProperty(EngineEffectsInterface.ShaderPropertyID_DyeColor2))
                            {
                                dyeColor2 = ghostBodyMeshRenders[i].sharedMaterial.GetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor2);
                            }

                            Mesh bakedMesh = new Mesh();
                            // BakeMesh freezes the skinned renderer's current pose into a new
                            // mesh, and that static copy is what the afterimage shows.
                            ghostBodyMeshRenders[i].BakeMesh(bakedMesh);

                            GameObject go = SkillTrigger.ghostPool.CreateObject();
                            // When the pool yields no object, this renderer simply gets no
                            // afterimage.
                            if (go != null)
                            {
                                go.transform.parent = SkillTrigger.ghostRoot.transform;
                                go.SetActive(true);
                                // The material is built only when the controller has none yet;
                                // later triggers and iterations reuse it and only reset its
                                // texture and colours.
                                if (cha.materialeffectController.GhostBodyMat == null)
                                {
                                    if (ghostMat == null)
                                    {
                                        ghostMat = Resources.Load("Material/ghost_roll_mat") as Material;
                                    }
                                    Material mat = new Material(ghostMat);
                                    mat.name = cha.name + "_GhostBodyMatInstance";
                                    cha.materialeffectController.GhostBodyMat = mat;
                                }

                                Material materialInstance = cha.materialeffectController.GhostBodyMat;

                                if (mainTex != null)
                                {
                                    materialInstance.mainTexture = mainTex;
                                }
                                else
                                {
                                    // If no body material supplies a main texture, the stock ghost
                                    // texture is used.
                                    materialInstance.mainTexture = Resources.Load("Texture/Effect_ghost") as Texture;
                                }
                                if (maskTex != null)
                                {
                                    materialInstance.SetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2, maskTex);
                                }
                                materialInstance.SetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor1, dyeColor1);
                                materialInstance.SetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor2, dyeColor2);

                                // The body pass hands over the baked snapshot with true as the
                                // fourth argument; the weapon pass hands over its shared mesh with
                                // false.
                                go.GetComponent<GhostLifeControl>().Init(Duration, bakedMesh, materialInstance, true, true);
                                // The ghost copies the part's world position and rotation but only
                                // its local scale.
                                go.transform.position = ghostBodyMeshRenders[i].transform.position;
                                go.transform.rotation = ghostBodyMeshRenders[i].transform.rotation;
                                go.transform.localScale = ghostBodyMeshRenders[i].transform.localScale;
                                // The ghost and its children are given the actor's layer.
                                GlobalFunction.SetMeAndChildLayer(go.transform, cha.gameObject.layer);
                            }
                        }
                    }
                }
            }


            // The weapon pass mirrors the body pass, but it uses MeshFilters and looks shader
            // properties up by name instead of by ID.
            if (ghostWeaponMeshFilters.Count > 0)
            {
                // More than five mesh filters ends the trigger with no weapon ghosts, although
                // body ghosts made above remain.
                if (ghostWeaponMeshFilters.Count > 5)
                {
                    return;
                }

                for (int i = ghostWeaponMeshFilters.Count - 1; i >= 0; i--)
                {
                    if (ghostWeaponMeshFilters[i].CompareTag("Effect"))
                    {
                        ghostWeaponMeshFilters.Remove(ghostWeaponMeshFilters[i]);
                    }
                }

                Texture mainTex = null;
                Texture maskTex = null;
                Color dyeColor1 = Color.grey;
                Color dyeColor2 = Color.grey;

                if (ghostWeaponMeshFilters != null && ghostWeaponMeshFilters.Count > 0)
                {
                    for (int i = 0; i < ghostWeaponMeshFilters.Count; i++)
                    {
                        if (ghostWeaponMeshFilters[i] != null)
                        {
                            // Filters with no mesh have nothing to show, so they are skipped.
                            if (ghostWeaponMeshFilters[i].sharedMesh == null)
                            {
                                continue;
                            }

                            if (mainTex == null)
                            {
                                // Each filter is expected to have a Renderer beside it, since its
                                // shared material supplies the textures and colours.
                                mainTex = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.mainTexture;
                            }

                            if (maskTex == null
                            && ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.HasProperty("_MaskTex2"))
                            {
                                maskTex = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.GetTexture("_MaskTex2");
                            }

                            if (ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.HasProperty("_DyeColor1"))
                            {
                                dyeColor1 = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.GetColor("_DyeColor1");
                            }

                            if (ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.HasProperty("_DyeColor2"))
                            {
                                dyeColor2 = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.GetColor("_DyeColor2");
                            }

                            GameObject go = SkillTrigger.ghostPool.CreateObject();
                            if (go != null)
                            {
                                go.transform.parent = SkillTrigger.ghostRoot.transform;
                                go.SetActive(true);
                                if (cha.materialeffectController.GhostWeaponMat == null)
                                {
                                    if (ghostMat == null)
                                    {
                                        ghostMat = Resources.Load("Material/ghost_roll_mat") as Material;
                                    }
                                    Material mat = new Material(ghostMat);
                                    mat.name = cha.name + "_GhostWeaponMatInstance";
                                    cha.materialeffectController.GhostWeaponMat = mat;
                                }

                                Material materialInstance = cha.materialeffectController.GhostWeaponMat;

                                if (mainTex != null)
                                {
                                    materialInstance.mainTexture = mainTex;
                                }
                                else
                                {
                                    materialInstance.mainTexture = Resources.Load("Texture/Effect_ghost") as Texture;
                                }
                                if (maskTex != null)
                                {
                                    materialInstance.SetTexture("_MaskTex2", maskTex);
                                }
                                materialInstance.SetColor("_DyeColor1", dyeColor1);
                                materialInstance.SetColor("_DyeColor2", dyeColor2);

                                // A MeshFilter's mesh is not skinned, so its shared mesh is passed
                                // directly instead of a baked copy.
                                go.GetComponent<GhostLifeControl>()
                                    .Init(Duration, ghostWeaponMeshFilters[i].sharedMesh, materialInstance, false, true);
                                go.transform.position = ghostWeaponMeshFilters[i].transform.position;
                                go.transform.rotation = ghostWeaponMeshFilters[i].transform.rotation;
                                go.transform.localScale = ghostWeaponMeshFilters[i].transform.localScale;
                                GlobalFunction.SetMeAndChildLayer(go.transform, cha.gameObject.layer);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ending and stopping both go through DestroyGhost.
        /// </summary>
        public override void End(GameObject Actor)
        {
            DestroyGhost();
        }

        public override void Stop()
        {
            DestroyGhost();
        }

        /// <summary>
        /// Ends the lifetime of any recorded ghost and clears the reference, so a second call does
        /// nothing.
        /// </summary>
        void DestroyGhost()
        {
            if (ghostBodyInstance)
            {
                ghostBodyInstance.GetComponent<GhostLifeControl>().LifeOver();
                ghostBodyInstance = null;
            }

            if (ghostWeaponInstance)
            {
                ghostWeaponInstance.GetComponent<GhostLifeControl>().LifeOver();
                ghostWeaponInstance = null;
            }
        }

    }
}
