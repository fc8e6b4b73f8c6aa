// The start program's placeholders for the tutorial's windows (the newbie scene's skill bar, the guide's story and tip panels),
// the cutscenes' dialogue and subtitle and the count window that the code opens by prefab name: each the window's own components,
// with the widgets its fields point at and the buttons its prefab wires; the game's Lua windows as the blank window object; and
// the newbie scene's monster models.
using UnityEngine;

public static partial class Boot
{
    static void TutorialWindows()
    {
        // The newbie skill bar: its buttons are named as UseSkill reads them and each sends its click there; the attack and
        // defend buttons also hold while pressed.
        Prefab(UIInfo.NewBieSkillBarRoot.path, go =>
        {
            var c = go.AddComponent<NewBieSkillBarLogic>();
            c.m_SkillAttackBt = Child(go, "AttackButton");
            c.m_SkillQiBaoBt = Child(go, "QiBaoButton");
            c.m_SkillBiSha1 = Child(go, "BiSha1Button");
            c.m_SideWays = Child(go, "DodgeButton");
            c.m_FangyuBt = Child(go, "DefineButton");
            var skills = new GameObject[8];
            c.m_SkillCannotUsePic = new UISprite[8];
            for (int i = 0; i < 8; i++)
            {
                skills[i] = Child(go, "Skill" + (i + 1) + "Button");
                c.m_SkillCannotUsePic[i] = Child(skills[i], "CannotUse").AddComponent<UISprite>();
            }
            c.m_Skill1Bt = skills[0]; c.m_Skill2Bt = skills[1]; c.m_Skill3Bt = skills[2]; c.m_Skill4Bt = skills[3];
            c.m_Skill5Bt = skills[4]; c.m_Skill6Bt = skills[5]; c.m_Skill7Bt = skills[6]; c.m_Skill8Bt = skills[7];
            Fill(c, typeof(Turntable));
            foreach (var b in new[] { c.m_SkillAttackBt, c.m_SkillQiBaoBt, c.m_SkillBiSha1, c.m_SideWays, c.m_FangyuBt })
                Message(b, go, "UseSkill").AddComponent<UIButton>();
            foreach (var b in skills) Message(b, go, "UseSkill").AddComponent<UIButton>();
            Message(Message(c.m_SkillAttackBt, go, "OnPressBegin", UIButtonMessage.Trigger.OnPress), go, "OnPressEnd", UIButtonMessage.Trigger.OnRelease);
            Message(Message(c.m_FangyuBt, go, "OnDefBegin", UIButtonMessage.Trigger.OnPress), go, "OnDefEnd", UIButtonMessage.Trigger.OnRelease);
        });
        // The intro story panel: a label typed at a time per line; a click on the panel closes it (StoryGuideLogic.OnClick).
        Prefab(UIInfo.StoryGuideLogic.path, go =>
        {
            var c = go.AddComponent<StoryGuideLogic>();
            c.Labels = new UILabel[4];
            c.LabelEffects = new TypewriterEffect[4];
            for (int i = 0; i < 4; i++)
            {
                var line = Child(go, "Label" + i);
                c.Labels[i] = line.AddComponent<UILabel>();
                c.LabelEffects[i] = line.AddComponent<TypewriterEffect>();
                c.LabelEffects[i].enabled = false;
                c.LabelEffects[i].onFinished.Add(new EventDelegate(c, "OnTypeEffectFinish"));
            }
            Fill(c);
        });
        Prefab(UIInfo.DJGuideEmptyAreaRoot.path, go => Fill(go.AddComponent<GuideMainUIEmptyAreaLogic>()));
        Prefab(UIInfo.CountUI.path, go =>
        {
            var c = Fill(go.AddComponent<UINumberCounter>());
            foreach (var name in new[] { "OnAdd", "OnSub", "OnOKClick", "OnCancelClick", "OnMaxClick" }) Button(Child(go, name), c, name);
        });
        // The subtitle line the cutscene's ShowSubtitleEvent types (a label with its typewriter).
        Prefab(UIInfo.CutSceneSubtitle.path, go => { var label = Child(go, "Label"); label.AddComponent<UILabel>(); label.AddComponent<TypewriterEffect>(); });
        // The models of the newbie scene's monsters (RoleModel ResPath), blank: the steps wait for their main bones to load.
        foreach (var path in new[] { "Model/Monster/XiaoYao", "Model/Monster/YaoWang", "Model/Monster/ShiYi" })
            Prefab(path, go => { });
        // Windows whose logic is the game's Lua (CutSceneDialogLogic, the new player's main and skill guide windows).
        foreach (var path in new[] { UIInfo.CutSceneDialog.path, UIInfo.NewPlayerMainUI.path, UIInfo.SkillPlayerGuide.path, UIInfo.SkillGuideSuccess.path })
            Prefab(path, go => { });
    }
}
