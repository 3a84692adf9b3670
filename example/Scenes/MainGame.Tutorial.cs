// MainGame: the tutorial (TutorialController, the one the other classes hold): its panel, bubble, hand, Next and
// Skip buttons, and the objects its steps point at; the newspaper, the phone and the daily reward popup.
using System;
using UnityEngine;

public static partial class MainGame
{
    private static void BuildTutorial()
    {
        TutorialController tutorial = One<TutorialController>();
        GameObject panel = Part("TutorPanel", tutorial.gameObject, false);
        Scene.Set(tutorial, "tutorPanel_GO", panel);
        Scene.Set(tutorial, "mainCam", Named("Main Camera"));
        Scene.Set(tutorial, "rastaman_GO", Scene.Make("Rastaman", panel, false, typeof(TweenPosition)));
        UIButton next = MenuButton(panel, "NextButton", null);
        Scene.Add<TweenAlpha>(next.gameObject);
        Scene.Set(tutorial, "nextBtn", next);
        Scene.Set(tutorial, "nextBtnTextLbl", next.GetComponentInChildren<UILabel>());
        UIButton skip = MenuButton(panel, "SkipButton", tutorial.SkipTutor);
        Scene.Set(tutorial, "skipBtn", skip);
        Scene.Set(tutorial, "skipBtnTextLbl", skip.GetComponentInChildren<UILabel>());
    }
}
