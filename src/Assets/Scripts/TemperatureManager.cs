/*
 * Every 1.25 seconds of fixed time, recomputes a temperature level from lamp heat and conditioner
 * cooling, then recolors a scale sprite by band and sets its fill from the level; only the red
 * band enables the alpha tween.
 */
using UnityEngine;

public class TemperatureManager : MonoBehaviour
{
	
	[SerializeField] private InfoClickManager infoClickManager;
	
	public int totalTemperatureLvl;
	
	[SerializeField] private UILabel temperature_UI_Lbl;
	[SerializeField] private UISprite temperatureScaleSpr;
	private Color greenColor = Color.green;
	private Color redColor = Color.red;
	[SerializeField] private Color orangeColor;
	private Color yellowColor = Color.yellow;
	private float nextCalcTime = 0;
	private float delay = 1.25f;
	
	void FixedUpdate()
	{
		if(Time.fixedTime > nextCalcTime)
		{
			CheckTemperatureLvl();
			nextCalcTime = Time.fixedTime + delay;
		}
	}
	
	void CheckTemperatureLvl()
	{
		// For example, heat 9 and cool level 2 give 9 - 2 - 4 = 3, which falls in the orange band.
		totalTemperatureLvl = infoClickManager.lampsManager.totalLampsHeat - infoClickManager.conditionerManager.CoolLvl - 4;
		
		
		if(totalTemperatureLvl <= 1)
		{
			temperatureScaleSpr.color = greenColor;
			temperatureScaleSpr.GetComponent<TweenAlpha>().enabled = false;
		}
		else if(totalTemperatureLvl > 1 && totalTemperatureLvl <= 2)
		{
			temperatureScaleSpr.color = yellowColor;
			temperatureScaleSpr.GetComponent<TweenAlpha>().enabled = false;			
		}
		else if(totalTemperatureLvl > 2 && totalTemperatureLvl <= 4)
		{
			temperatureScaleSpr.color = orangeColor;
			temperatureScaleSpr.GetComponent<TweenAlpha>().enabled = false;			
		}
		else if(totalTemperatureLvl > 4)
		{
			temperatureScaleSpr.color = redColor;
			temperatureScaleSpr.GetComponent<TweenAlpha>().enabled = true;			
		}
		
		// Level 3 gives fill 0.6; levels of 1 or less are raised to 0.2, and levels above 5 are
		// capped at 1.
		float amount = totalTemperatureLvl / 5f;
		if(amount < 0.2f)
			amount = 0.2f;
		
		if(amount > 1)
			amount = 1;
		
		temperatureScaleSpr.fillAmount = amount;
	}
}
