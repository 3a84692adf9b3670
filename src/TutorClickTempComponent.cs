/*
 * Turns one click on this object into a tutorial message: the step number and optional suffix are
 * joined into a method name sent to the controller, after which the component removes itself.
 */
using System;
using UnityEngine;

public class TutorClickTempComponent : MonoBehaviour
{
	public TutorialController tutorCtrl;

	public int tutorStepNum;

    public string additTutorStepName;

	private void Awake()
	{
        // A null suffix becomes empty so the joined name is just "TutorStep" plus the number.
        if (additTutorStepName == null)
        {
            additTutorStepName = string.Empty;
        }
	}

	private void OnMouseUpAsButton()
	{
        Debug.Log("TutorStep" + tutorStepNum.ToString() + additTutorStepName);
        this.tutorCtrl.SendMessage("TutorStep" + tutorStepNum.ToString() + additTutorStepName);
		// Destroys only this component, so later clicks send nothing.
		UnityEngine.Object.Destroy(this);
	}
}
