/*
 * Creates and configures the character model driven by one cutscene actor track, and tears it down
 * again. InitActorObject builds the model as the main player, a fixed NPC ID or a model chosen by
 * the player's profession. SetAllActorAttr then pushes the stored position, rotation, scale,
 * attributes, shadow, weapon, speed and AI group onto its ClientCha and hands the model's
 * transform to the ActorTrackGroup. Each Set method stores its value first and applies it only
 * when a ClientChar exists, so values set before loading take effect at creation. IsActorAvailable
 * is set to true on every creation and serves other events as a one-shot latch.
 */
using UnityEngine;
using System.Collections;
using GCGame;
using System.Collections.Generic;
using Games.GlobeDefine;

namespace CinemaDirector
{
    [RequireComponent(typeof(ActorTrackGroup))]
    public class InitActor : MonoBehaviour
    {
        public GameObject actor;
        private ActorTrackGroup actorTrackGroup;
        private ClientCha clientCha;
        public bool isMainPlayer = false;
        private InitActor targetActor;
        public int npcID = -1;
        /// <summary>
        /// When false and a player character exists, the model copies the player's position and
        /// rotation. The position, rotation and scale fields are then not applied.
        /// </summary>
        public bool usePosAndRot = true;
        public bool fixedHeight = true;

        public bool showShadow = true;
        public int weaponID = -1;
        public int objectAttr = -1;
        public bool enablePhysics = false;

        public bool useDiffModelByProfession = false;
        /// <summary>
        /// When this array is non-empty, a non-main-player model is picked by the player's
        /// profession instead of by npcID.
        /// </summary>
        public ModelByProfession[] modelByProfession;

        private bool availableChar = true;
        private int objectID = -1;//Save The Initial Object ID;


        public int MoveSpeed = 250;
        public Vector3 position = Vector3.zero;
        public Vector3 rotation = Vector3.zero;
        public Vector3 scale = new Vector3(1, 1, 1);
        public CutsceneAIGroup AIGroup = CutsceneAIGroup.Self;
        public string ActorName = string.Empty;
		public int actorID = -1;
        
        public InitActor TargetActor
        {
            set { targetActor = value; }
            get { return targetActor; }
        }

        public ClientCha ClientChar
        {
            set { clientCha = value; }
            get { return clientCha; }
        }

        /// <summary>
        /// Fetches the ActorTrackGroup on the same GameObject the first time it is read, which
        /// RequireComponent keeps attached, and caches it.
        /// </summary>
        public ActorTrackGroup actorTrack
        {
            set { actorTrackGroup = value; }
            get
            {
                if (actorTrackGroup == null)
                {
                    actorTrack = GetComponent<ActorTrackGroup>();
                }
                return actorTrackGroup;
            }
        }

        public bool IsActorAvailable
        {
            set { availableChar = value; }
            get { return availableChar; }
        }

        /// <summary>
        /// For the main player, a missing model is created here and counts as loaded as soon as it
        /// exists. In every other case, the actor counts as loaded only once ClientChar exists and
        /// its main model bones have finished loading. For other actors this method never creates
        /// the model.
        /// </summary>
        public bool IsActorLoaded()
        {
            if (isMainPlayer && actor == null)
            {
                InitActorObject();
                if (actor == null)
                {
                    return false;
                }

                return true;
            }
            if (ClientChar == null)
            {
                return false;
            }

            if (ClientChar.visualManager.isMainModelBoneLoadFinish)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Releases the model together with this component, using the same scene-lifetime rule as
        /// DestoryActorObject.
        /// </summary>
        void OnDestroy()
        {
            DestoryActorObject();
        }

        public void SetPosition(Vector3 pos)
        {
            position = pos;
            if (ClientChar != null)
            {

                // Height follows SetPositionPELRERA unless fixedHeight is off, in which case the full
                // position including y is forced.
                if (fixedHeight)
                {
                    ClientChar.SetPositionPELRERA(position.x, position.z);
                }
                else
                {
                    ClientChar.SetPositionPELRERA(position.x, position.z);
                    actor.transform.position = pos;
                }
            }
        }

        public void SetRotation(Vector3 rot)
        {
            rotation = rot;
            if (ClientChar != null)
            {
                ClientChar.SetChaRotation(Quaternion.Euler(rotation), true, true);
            }
        }

        public void SetScale(Vector3 sca)
        {
            scale = sca;
            if (ClientChar != null)
            {
                ClientChar.gameObject.transform.localScale = scale;
            }
        }

        /// <summary>
        /// The enum value is stored on the character as a plain int.
        /// </summary>
        public void SetAIGroup(CutsceneAIGroup group)
        {
            AIGroup = group;
            if (ClientChar != null)
            {
                ClientChar.GetGroup = (int)group;
            }
        }

        public void SetMoveSpeed(int speed)
        {
            MoveSpeed = speed;
            if (ClientChar != null)
            {
                ClientChar.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MoveSpeed, speed, false);
            }
        }

        /// <summary>
        /// A weaponID of -1 leaves the character's equipment visuals untouched.
        /// </summary>
        public void SetWeapon(int id)
        {
            weaponID = id;
            if (ClientChar && weaponID != -1)
            {
                // The array has one entry per equip visual slot; only the weapon slot is filled,
                // and the rest keep the default 0.
                int[] equipVisualIds = new int[(int)GlobalDefine.EquipVisual.Num];
                equipVisualIds[(int)GlobalDefine.EquipVisual.Weapon] = weaponID;
                ClientChar.visualManager.SetEquipVisual(equipVisualIds);
            }
        }

        public void SetShowShadow(bool isShow)
        {
            showShadow = isShow;

            if (ClientChar != null)
            {
                // Without a material effect controller, only the stored flag changes.
                if (ClientChar.materialeffectController==null)
                {
                    return;
                }

                if (isShow)
                {
                    ClientChar.materialeffectController.EnableFakeShadow();
                }
                else
                {
                    ClientChar.materialeffectController.DisableFakeShadow();
                }
            }
        }

        /// <summary>
        /// Only stores the flag; SetAllActorAttr reads it during the next model creation.
        /// </summary>
        public void SetUsePhysics(bool enable)
        {
            enablePhysics = enable;
        }


        public void SetActorAttr(int attrID)
        {
            objectAttr = attrID;
            if (ClientChar != null)
            {
                ClientChar.objAttrID = objectAttr;
                ClientChar.InitObjAttr(); 
            }
        }

        /// <summary>
        /// If a model already exists it is returned as is and not reconfigured. To rebuild it, call
        /// DestoryActorObject or ReInitActorObject first.
        /// </summary>
        public GameObject InitActorObject()
        {
            if (actor != null)
            {
                return actor;
            }

            if (isMainPlayer)
            {
                actor = ActorObj.CreateMainPlayerModel();
            }
            else
            {
                if (modelByProfession == null || modelByProfession.Length == 0)
                {
                    actor = ActorObj.CreateModel(npcID);
                }
                else
                {
                    actor = CreateModelByProfession();
                }
                
            }

            // ReferenceEquals catches only a true null reference, unlike Unity's overloaded ==
            // which also treats destroyed objects as null.
            if (object.ReferenceEquals(actor, null))
            {
                return null;
            }

            // ClientChar must be assigned before SetAllActorAttr, which dereferences it directly.
            // This means the created model must carry a ClientCha component.
            ClientChar = actor.GetComponent<ClientCha>();
            SetAllActorAttr();

            // A non-empty ActorName renames the created GameObject; an empty one keeps the model's
            // own name.
            if (ActorName != string.Empty)
            {
                actor.name = ActorName;
            }

            IsActorAvailable = true;
            objectID = clientCha.objID;

            return actor;
        }

        //Destory The Actor
        public void DestoryActorObject()
        {
            if (actor != null)
            {
                ActorObj obj = actor.GetComponent<ActorObj>();
                if (obj!=null&&obj.ActorLifeTimeType == LifeTimeType.ForSceneLifeTime)
                {
                    BundlePreLoadManager.Instance.AddActorObjToDic(obj);
                    actor = null;
                }
                else
                {
                    GameObject.Destroy(actor);
                    actor = null;
                }
            }
        }

        /// <summary>
        /// Always destroys the model, skipping the scene-lifetime handoff.
        /// </summary>
        public void ForceDestroyActorObject()
        {
            if (actor != null)
            {
                GameObject.Destroy(actor);
                actor = null;
            }
        }

        //Set All Extra Data for The Instantiation of Object;
        public void SetAllActorAttr()
        {
            ClientChar.forceMoving = true;
            Navigation.UpdateTick(Time.fixedDeltaTime);

            GameObject mainPlayer = null;
            if (Singleton<ObjManager>.Instance.PlayerCha != null)
            {
                mainPlayer = Singleton<ObjManager>.Instance.PlayerCha.gameObject;
            }

            if (mainPlayer != null && !usePosAndRot) //Use Player's Transform；
            {
                // Example: with usePosAndRot off and the player at (12, 3, 40), the model is
                // placed at x 12, z 40 through SetPositionPELRERA and takes the player's rotation;
                // scale stays as created.
                ClientChar.SetPositionPELRERA(mainPlayer.transform.position.x, mainPlayer.transform.position.z);
                ClientChar.SetChaRotation(mainPlayer.transform.rotation, false, false);
            }
            else  //Set Position and Rotation  manually
            {
                SetPosition(position);
                SetRotation(rotation);
                SetScale(scale);
            }

            //Set Prefab Actor
            actorTrack.Actor = actor.transform;

            //Set Attr
            SetActorAttr(objectAttr);

            SetShowShadow(showShadow);

            SetWeapon(weaponID);

            //reset the duration of actor for endless exsistence
            ClientChar.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_CurHP, 999999, false);
            ClientChar.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_Physque, 999999, false);
            // Both attack attributes are set to 1, next to the very large HP values set above.
            ClientChar.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_PhysAttack, 1, false);
            ClientChar.SetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MagAttack, 1, false);

            //Set MoveSpeed
            SetMoveSpeed(MoveSpeed);
            SetAIGroup(AIGroup);

            // Enabling physics here calls SetupPhysicsObject(false), which makes every child
            // rigidbody kinematic and turns off its collisions and collider.
            if (enablePhysics)
            {
                SetupPhysicsObject(false);
            }

            
        }


        /// <summary>
        /// Does nothing unless the character has a state manager. Otherwise it stops running and
        /// forces the idle state.
        /// </summary>
        public void StopAllAction()
        {
            if (ClientChar != null)
            {
                if (ClientChar.stateManager != null)
                {
                    ClientChar.StopRun();
                    ClientChar.stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, true);
                }
            }
        }

        public void ReInitActorObject()
        {
            StartCoroutine("ReInitActorObjectCoroutine");
        }

        /// <summary>
        /// Unity defers Destroy to the end of the frame, so waiting one frame lets the old model go
        /// before the new one is created.
        /// </summary>
        IEnumerator ReInitActorObjectCoroutine()
        {
            DestoryActorObject();
            yield return null;
            InitActorObject();
        }

        /// <summary>
        /// With enable true, each child rigidbody becomes dynamic with gravity and collisions on.
        /// With enable false, it becomes kinematic with collisions and its collider off. Every
        /// rigidbody is expected to have a Collider on the same GameObject, because the result of
        /// GetComponent is used without a check.
        /// </summary>
        public void SetupPhysicsObject(bool enable)
        {
            List<Rigidbody> rigidbodyChildList = null;
            ListPool.Instance.Get(out rigidbodyChildList, 20);
            ClientChar.GetComponentsInChildren(rigidbodyChildList);

            foreach (Rigidbody body in rigidbodyChildList)
            {
                body.useGravity = enable;
                body.detectCollisions = enable;
                body.isKinematic = !enable;
                body.GetComponent<Collider>().enabled = enable;
            }

            ListPool.Instance.Remove(rigidbodyChildList);
        }

        /// <summary>
        /// The career ID comes from the current role data's ModelVisualID when it is positive.
        /// Otherwise it comes from the ClientCI RoleAttrID attribute, or stays 0 when ClientCI is
        /// missing. The ID is mapped to a profession, and the first matching entry's model is
        /// created. With no match, an error is logged and model 1 is created.
        /// </summary>
        public GameObject CreateModelByProfession()
        {
            int careerID = 0;
            LoginData.PlayerRoleData data = GameManager.gameManager.PlayerDataPool.currentRoleData;
            if (data.ModelVisualID <= 0)
            {
                ClientCI info = ClientCI.GetClientCI();
                if (info != null)
                {
                    careerID = info.GetAtb(GlobalDefine.CharAtb.ChgAtb_RoleAttrID);
                }
            }
            else
            {
                careerID = data.ModelVisualID;
            }

            GlobalDefine.Profession professionID = GCGame.Utils.GetProfessionID(careerID);
            for (int i = 0; i < modelByProfession.Length; i++)
            {
                ModelByProfession m = modelByProfession[i];
                if (m.profession == professionID)
                {
                    return ActorObj.CreateModel(m.modelID);
                }
            }

            Debug.LogError("Create Different Model by Profession Failed:" + professionID+" Create Default Model NPC ID 1");

            return ActorObj.CreateModel(1);
        }
    }
}
