/*
 * Displays one tag by assigning its string to a Lockit text field whenever the model changes.
 */
using System;

using Dallato;

using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	 public class FishTagElement : SetupableElement<String>
	 {
		  [SerializeField]
		  private LockitTextContent text;
		  
		  protected override void OnModelChanged()
		  {
				text.Text = model;
		  }
	 }
}
