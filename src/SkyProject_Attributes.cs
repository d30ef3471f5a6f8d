/*
 * Declares serializable enums for fog falloff modes, day phases and seasons.
 */
using UnityEngine;

//SkyDome
[System.Serializable]
public enum modeOfTheFog{Linear, Exponential, Exp2};
//SkyDome
[System.Serializable]
public enum phaseOfTheDay{Sunrise, Day, Sunset, Night};

[System.Serializable]
public enum seasonsTime{Spring, Summer, Auttumn, Winter};
