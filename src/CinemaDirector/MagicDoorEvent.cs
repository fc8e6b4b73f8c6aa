/*
 * Drives a magic door material effect on an actor's character over the span of this action, using
 * an invisible plane as a moving reference. Trigger creates a hidden plane at the given world
 * pose, parents it to the actor so it follows, enables the effect on the named material and sends
 * the plane's up vector and position. UpdateTime resends those values on every frame. End and Stop
 * switch the effect off. Stop also destroys the plane and clears the shared static shader, which
 * Awake and Initialize reload by name whenever it is missing.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Magic Door Event", CutsceneItemGenre.ActorItem)]
    public class MagicDoorEvent : CinemaActorAction
    {
        public GameObject magicDoorGo;
        private ClientCha clientCha;
        public Vector3 magicDoorPosition = Vector3.zero;
        public Vector3 magicDoorRotation = Vector3.zero;
        public string materialName = string.Empty;

        void Awake()
        {
            if (MaterialEffectController.ShaderNPC_MagicDoor == null)
            {
                MaterialEffectController.ShaderNPC_MagicDoor = Shader.Find("Custom/ShaderForNPC_MagicDoor");
            }
        }

        public override void Initialize()
        {
            if (MaterialEffectController.ShaderNPC_MagicDoor == null)
            {
                MaterialEffectController.ShaderNPC_MagicDoor = Shader.Find("Custom/ShaderForNPC_MagicDoor");
            }
        }

        public override void Trigger(GameObject actor)
        {
            clientCha = actor.GetComponent<ClientCha>();
            if (clientCha != null && clientCha.materialeffectController != null)
            {
                // A Unity plane's local up axis is its surface normal, so the plane's up vector
                // and position describe the door plane. Only the renderer is switched off, so the
                // plane never draws.
                magicDoorGo = GameObject.CreatePrimitive(PrimitiveType.Plane);
                var meshRenderer = magicDoorGo.GetComponent<Renderer>();
                meshRenderer.enabled = false;
                // The pose is set in world space before parenting. Assigning transform.parent
                // keeps the world pose, so the plane starts at magicDoorPosition and then moves
                // with the actor.
                magicDoorGo.transform.position = magicDoorPosition;
                magicDoorGo.transform.rotation = Quaternion.Euler(magicDoorRotation);
                magicDoorGo.transform.parent = actor.transform;
   
                clientCha.materialeffectController.SetMagicDoorParamEnable(0, true, materialName);
                clientCha.materialeffectController.SetMagicDoorParam(magicDoorGo.transform.up, magicDoorGo.transform.position);

            }
        }

        public override void UpdateTime(GameObject Actor, float time, float deltaTime)
        {
            // This check passes only after Trigger found a material effect controller, which is
            // the same branch that created magicDoorGo.
            if (clientCha != null && clientCha.materialeffectController != null)
            {
                clientCha.materialeffectController.SetMagicDoorParam(magicDoorGo.transform.up, magicDoorGo.transform.position);
            }
        }

        public override void End(GameObject Actor)
        {
            if (clientCha != null && clientCha.materialeffectController != null)
            {
                // End only disables the effect; the plane stays parented under the actor until
                // Stop destroys it.
                clientCha.materialeffectController.SetMagicDoorParamEnable(0, false, materialName);
            }
        }

        public override void Stop(GameObject Actor)
        {
            if (clientCha != null && clientCha.materialeffectController != null)
            {
                clientCha.materialeffectController.SetMagicDoorParamEnable(0, false, materialName);
            }

            if (magicDoorGo != null)
            {
                GameObject.Destroy(magicDoorGo);
            }

            // Clearing the static shader affects every user of
            // MaterialEffectController.ShaderNPC_MagicDoor until it is looked up again.
            MaterialEffectController.ShaderNPC_MagicDoor = null;
        }
    }
}
