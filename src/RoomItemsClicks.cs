/*
 * Forwards a click on a room item to the InfoClickManager's matching manager according to
 * itemType, and lets callers mark an item broken by name. Clicks are ignored while
 * Globals.NGUIOpened is set, which the menu classes set while they are open.
 */
using UnityEngine;

public class RoomItemsClicks : MonoBehaviour 
{
	[SerializeField]
	private InfoClickManager infoClickManager;
	public ItemTYPE itemType;
	public GameObject brokenGO;

    public void SendItemInfoClick()
    {
		if(itemType == ItemTYPE.VENT)
		{
			if(!Globals.NGUIOpened)
			{
				infoClickManager.smellManager.InfoClick(gameObject);
			}
		}
		else if(itemType == ItemTYPE.LAMP)
		{
			// Lamp clicks also pass during tutorial stage 3 even with a menu open, and the lamp
			// manager receives the parent object instead of this one.
			if(!Globals.NGUIOpened || Globals.TutorialStage == 3)
			{
				infoClickManager.lampsManager.InfoClick(transform.parent.gameObject);
			}
		}	
		else if(itemType == ItemTYPE.COND)
		{
			// The conditioner also waits until whaitForTalk is cleared.
			if(!Globals.NGUIOpened && !Globals.whaitForTalk)
            {
                infoClickManager.conditionerManager.InfoClick(gameObject);
            }
		}
		else if(itemType == ItemTYPE.EL_SHIELD)
		{
			if(!Globals.NGUIOpened) 
			{
				infoClickManager.elShieldManager.InfoClick(gameObject);
			}
		}
		else if(itemType == ItemTYPE.POMP)
		{
			if(!Globals.NGUIOpened) 
			{
				infoClickManager.pompsManager.InfoClick(gameObject);
			}
		}
    }

    /// <summary>
    /// Unity calls this when the mouse is released over the same collider it was pressed on.
    /// </summary>
    void OnMouseUpAsButton()
    {
			SendItemInfoClick();
    }

	/// <summary>
	/// Names are matched exactly except for the indexed kinds. "Lamp0" to "Lamp4" and "Pompe0" to
	/// "Pompe4" select slot 0 to 4, so "Pompe3" marks slot 3 of pompsManager. Any other name
	/// containing those words matches no slot and changes nothing.
	/// </summary>
	public void NeedRepair(string itemName)
	{
		if(itemName == "Ventilation")
		{
			infoClickManager.smellManager.GetCurBrokenVentImage().SetActive(true);
			infoClickManager.smellManager.needRepair = true;
			infoClickManager.smellManager.StopVentilators();
		}

		if(itemName.Contains("Lamp"))
		{
			for(int i = 0; i < 5; i++)
			{
				if(itemName == "Lamp" + i.ToString())
				{
					infoClickManager.lampsManager.GetCurBrokenLampImage(i).SetActive(true);
					infoClickManager.lampsManager.needRepairArr[i] = true;
					infoClickManager.lampsManager.SetOffLampLight(i);
				}
			}
		}
                
        if (itemName == "ElectricShield")
        {
            infoClickManager.elShieldManager.GetCurBrokenElShieldImage().SetActive(true);
            infoClickManager.elShieldManager.needRepair = true;
            infoClickManager.elShieldManager.StopElShields();
        }
		if(itemName == "Conditioner")
		{
			infoClickManager.conditionerManager.GetCurBrokenCondImage().SetActive(true);
			infoClickManager.conditionerManager.needRepair = true;
			infoClickManager.conditionerManager.StopConditioners();
		}

		if(itemName.Contains("Pompe"))
		{
			for(int i = 0; i < 5; i++)
			{
				if(itemName == "Pompe" + i.ToString())
				{
					infoClickManager.pompsManager.GetCurBrokenPompImage(i).SetActive(true);
					infoClickManager.pompsManager.needRepairArr[i] = true;
					infoClickManager.pompsManager.StopPomp(i);
				}
			}
		}
	}

    public enum ItemTYPE { VENT, LAMP, COND, EL_SHIELD, POMP };
}
