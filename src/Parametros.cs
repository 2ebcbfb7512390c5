/*
 * Supplies the game's fixed configuration. It holds leaderboard and achievement identifiers, medal
 * score thresholds and a server base address, plus lookup tables keyed by level strings from "cap"
 * (chapter 1 of level 1) through "cap5Niv7", with a few screen keys such as "selectorniv",
 * "libreria", "intro" and "fin". Each lookup method refills its static Hashtable on every call,
 * then indexes it with the caller's key and returns the entry. The tables are static, so every
 * Parametros instance shares them. The three text getters first ask a new LenguajeController for
 * the current language and fill Spanish text for "es" or English otherwise. getSiguienteNivel
 * links all these keys into one cycle.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// A MonoBehaviour whose instance getters return static data, so every component instance, and any
/// direct static access such as Parametros.idRanking, sees the same values. Because the fields are
/// public and non-readonly, assigning one from another script changes what its getter returns on
/// the next call.
/// </summary>
public class Parametros : MonoBehaviour {

	/// <summary>
	/// Leaderboard identifier returned unchanged by getIdRanking; being static it can also be read
	/// without a component instance.
	/// </summary>
	public static string idRanking					= "LEADERBOARD_ID_PLACEHOLDER";
	/// <summary>
	/// Achievement identifiers, one per medal tier, each returned unchanged by the getMedalla*
	/// getter with the same suffix (Hierro, Acero, Titanio, Plata, Bronce, Oro).
	/// </summary>
	public static string medallaHierro				= "ACHIEVEMENT_IRON_ID_PLACEHOLDER";
	public static string medallaAcero				= "ACHIEVEMENT_STEEL_ID_PLACEHOLDER";
	public static string medallaTitanio				= "ACHIEVEMENT_TITANIUM_ID_PLACEHOLDER";
	public static string medallaPlata				= "ACHIEVEMENT_SILVER_ID_PLACEHOLDER";
	public static string medallaBronce				= "ACHIEVEMENT_BRONZE_ID_PLACEHOLDER";
	public static string medallaOro					= "ACHIEVEMENT_GOLD_ID_PLACEHOLDER";

	/// <summary>
	/// Base address returned by getServerUrl. It ends with a slash, so a caller can append a
	/// relative path without adding a separator.
	/// </summary>
	public static string serverUrl			 				= "http://203.0.113.10/mzfws/";

	/// <summary>
	/// Score thresholds for the six tiers, rising by 5 per tier in declaration order: Hierro 5,
	/// Acero 10, Titanio 15, Plata 20, Bronce 25, Oro 30. Nothing in this class compares a score
	/// against them; the getPuntaje* getters only hand the values out.
	/// </summary>
	public static int puntajeHierro			 			    = 5;
	public static int puntajeAcero 		 					= 10;
	public static int puntajeTitanio 	 					= 15;
	public static int puntajePlata 		 					= 20;
	public static int puntajeBronce 	 					= 25;
	public static int puntajeOro 		 					= 30;

	/// <summary>
	/// Static lookup tables shared by all instances, each created once when the class is first
	/// used. A getter refills its table on every call, so a direct read of one of these fields
	/// reflects whatever the most recent getter call wrote, including the language chosen at that
	/// call for the three text tables.
	/// </summary>
	public static Hashtable capitulosPersonajes = new Hashtable();
	/// <summary>
	/// Filled by getComic with comic indices as strings, covering the level keys plus "intro",
	/// "selectorniv", "fin" and "libreria".
	/// </summary>
	public static Hashtable capitulosComics = new Hashtable();
	/// <summary>
	/// Filled by getNumeroCapitulo; unlike the other tables its values are boxed ints, which is why
	/// that getter unboxes instead of calling ToString.
	/// </summary>
	public static Hashtable capituloNumero = new Hashtable();
	/// <summary>
	/// Filled by getSiguienteNivel; each value is itself a key of this table, which makes the
	/// entries a closed chain.
	/// </summary>
	public static Hashtable capitulosSiguiente = new Hashtable();
	/// <summary>
	/// Filled by getQuitarPersonajes with comma-separated index lists; some entries are
	/// string.Empty rather than absent.
	/// </summary>
	public static Hashtable removerPersonajes = new Hashtable();
	/// <summary>
	/// Filled by getArmadura; the value depends only on the level part of the key.
	/// </summary>
	public static Hashtable armaduraPersonajes = new Hashtable();
	/// <summary>
	/// Filled by getPanelCapitulo with "PanelN" strings.
	/// </summary>
	public static Hashtable panelCapitulo = new Hashtable();
	/// <summary>
	/// Filled by getPersonajeInfo with 90 "&lt;index&gt;-&lt;field&gt;" entries whose text depends
	/// on the language at the time of the call.
	/// </summary>
	public static Hashtable personajeInfo = new Hashtable();
	/// <summary>
	/// Filled by getEnemigosParticipar with one number string per key.
	/// </summary>
	public static Hashtable enemigosParticipar = new Hashtable();
	/// <summary>
	/// Filled by getTorresLibreria with one number string per key.
	/// </summary>
	public static Hashtable torresLibreria = new Hashtable();
	/// <summary>
	/// Filled by getEnemigosInfo with 108 "&lt;n&gt;-nombre"/"&lt;n&gt;-descripcion" entries in the
	/// current language.
	/// </summary>
	public static Hashtable enemigosInfo = new Hashtable();
	/// <summary>
	/// Filled by getNombreCapitulo with display titles in the current language.
	/// </summary>
	public static Hashtable nombreCapitulo = new Hashtable();
	/// <summary>
	/// Holds the same string that getTorresParticipar("cap") returns: indices 0 and 1 separated by
	/// a comma.
	/// </summary>
	public static string cap = "0,1";
	
	/// <summary>
	/// Instance wrapper over the static idRanking, usable by scripts that reach this data through a
	/// component reference rather than the class name.
	/// </summary>
	public string getIdRanking(){
		return idRanking;
	}
	
	/// <summary>
	/// Each getMedalla* getter reads its static field at call time, so a reassignment of the field
	/// elsewhere is seen on the next call.
	/// </summary>
	public string getMedallaHierro(){
		return medallaHierro;
	}
	
	public string getMedallaAcero(){
		return medallaAcero;
	}
	
	public string getMedallaTitanio(){
		return medallaTitanio;
	}
	
	public string getMedallaPlata(){
		return medallaPlata;
	}
	
	public string getMedallaBronce(){
		return medallaBronce;
	}
	
	public string getMedallaOro(){
		return medallaOro;
	}
	
	/// <summary>
	/// The getPuntaje* getters return the thresholds as ints; with the declared values
	/// getPuntajeOro() is 30, six times getPuntajeHierro().
	/// </summary>
	public int getPuntajeHierro(){
		return puntajeHierro;
	}
	
	public int getPuntajeAcero(){
		return puntajeAcero;
	}
	
	public int getPuntajeTitanio(){
		return puntajeTitanio;
	}
	
	public int getPuntajePlata(){
		return puntajePlata;
	}
	
	public int getPuntajeBronce(){
		return puntajeBronce;
	}
	
	public int getPuntajeOro(){
		return puntajeOro;
	}
	
	/// <summary>
	/// Returns serverUrl as it currently stands, including any reassignment made through the public
	/// static field.
	/// </summary>
	public string getServerUrl(){
		return serverUrl;
	}
	
	//metodo que retorna el numero de cada capitulo
	public int getNumeroCapitulo(string key){		
		// All 35 entries (five chapters times seven levels) are rewritten before the lookup, so
		// even if another script edits the public Hashtable between calls, these values are
		// restored before any result is read.
		capituloNumero["cap"] = 1;
		// Numbers follow (level − 1) × 5 + chapter: cap2Niv1 is 0 × 5 + 2 = 2. "cap" takes the
		// chapter 1, level 1 slot with the value 1.
		capituloNumero["cap2Niv1"] = 2;
		capituloNumero["cap3Niv1"] = 3;
		capituloNumero["cap4Niv1"] = 4;
		capituloNumero["cap5Niv1"] = 5;
		// Level 2 starts at 1 × 5 + 1 = 6; the first chapter of levels 2 to 7 gives 6, 11, 16, 21,
		// 26 and 31 in turn.
		capituloNumero["cap1Niv2"] = 6;
		capituloNumero["cap2Niv2"] = 7;
		capituloNumero["cap3Niv2"] = 8;
		capituloNumero["cap4Niv2"] = 9;
		capituloNumero["cap5Niv2"] = 10;
		capituloNumero["cap1Niv3"] = 11;
		capituloNumero["cap2Niv3"] = 12;
		capituloNumero["cap3Niv3"] = 13;
		capituloNumero["cap4Niv3"] = 14;
		capituloNumero["cap5Niv3"] = 15;
		capituloNumero["cap1Niv4"] = 16;
		capituloNumero["cap2Niv4"] = 17;
		capituloNumero["cap3Niv4"] = 18;
		capituloNumero["cap4Niv4"] = 19;
		capituloNumero["cap5Niv4"] = 20;
		capituloNumero["cap1Niv5"] = 21;
		capituloNumero["cap2Niv5"] = 22;
		// Worked case: cap3Niv5 is (5 − 1) × 5 + 3 = 23, the value stored here.
		capituloNumero["cap3Niv5"] = 23;
		capituloNumero["cap4Niv5"] = 24;
		capituloNumero["cap5Niv5"] = 25;
		capituloNumero["cap1Niv6"] = 26;
		capituloNumero["cap2Niv6"] = 27;
		capituloNumero["cap3Niv6"] = 28;
		capituloNumero["cap4Niv6"] = 29;
		capituloNumero["cap5Niv6"] = 30;
		capituloNumero["cap1Niv7"] = 31;
		capituloNumero["cap2Niv7"] = 32;
		capituloNumero["cap3Niv7"] = 33;
		capituloNumero["cap4Niv7"] = 34;
		// The highest number, 35, belongs to cap5Niv7, the last level key before "fin" in
		// getSiguienteNivel.
		capituloNumero["cap5Niv7"] = 35;

		// The Hashtable indexer yields null for a key it lacks, such as "selectorniv", "libreria"
		// or "fin", and the cast from null to int then throws NullReferenceException; the argument
		// has to be one of the 35 level keys.
		return (int)capituloNumero[key];
	}
	
	
	//metodo que retorna las torres que participan en cada capitulo
	public string getTorresParticipar(string key){
		// Values are comma-separated index lists rewritten on every call. Level 1 grows one index
		// per chapter from "0,1" to "0,1,2,3,4,5"; from cap1Niv2 the list restarts at 5 and then
		// grows again.
		capitulosPersonajes["cap"] =  "0,1";
		capitulosPersonajes["cap2Niv1"] =  "0,1,2";
		capitulosPersonajes["cap3Niv1"] =  "0,1,2,3";
		capitulosPersonajes["cap4Niv1"] =  "0,1,2,3,4";
		capitulosPersonajes["cap5Niv1"] =  "0,1,2,3,4,5";
		// cap1Niv2 holds the single index "5", so a caller that splits on commas gets a
		// one-element array.
		capitulosPersonajes["cap1Niv2"] =  "5";
		capitulosPersonajes["cap2Niv2"] =  "5,6";
		capitulosPersonajes["cap3Niv2"] =  "5,6,7";
		capitulosPersonajes["cap4Niv2"] =  "5,6,7,8";
		// cap5Niv2 repeats the cap4Niv2 list. Neighbouring keys often share a list, and new
		// indices appear only at certain keys: 9 at cap1Niv3, 10 at cap5Niv3, 11 at cap1Niv4 and
		// 12 at cap5Niv4.
		capitulosPersonajes["cap5Niv2"] =  "5,6,7,8";
		capitulosPersonajes["cap1Niv3"] =  "5,6,7,8,9";
		capitulosPersonajes["cap2Niv3"] = "5,6,7,8,9";
		capitulosPersonajes["cap3Niv3"] = "5,6,7,8,9";
		capitulosPersonajes["cap4Niv3"] = "5,6,7,8,9";
		capitulosPersonajes["cap5Niv3"] = "5,6,7,8,9,10";
		capitulosPersonajes["cap1Niv4"] = "5,6,7,8,9,10,11";
		capitulosPersonajes["cap2Niv4"] = "5,6,7,8,9,10,11";
		capitulosPersonajes["cap3Niv4"] = "5,6,7,8,9,10,11";
		capitulosPersonajes["cap4Niv4"] = "5,6,7,8,9,10,11";
		capitulosPersonajes["cap5Niv4"] = "5,6,7,8,9,10,11,12";
		capitulosPersonajes["cap1Niv5"] = "5,6,7,8,9,10,11,12";
		// 13 joins at cap2Niv5, and the list of nine indices, 5 through 13, then stays unchanged
		// up to cap5Niv6.
		capitulosPersonajes["cap2Niv5"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap3Niv5"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap4Niv5"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap5Niv5"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap1Niv6"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap2Niv6"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap3Niv6"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap4Niv6"] = "5,6,7,8,9,10,11,12,13";
		capitulosPersonajes["cap5Niv6"] = "5,6,7,8,9,10,11,12,13";
		// Level 7 adds 14, giving ten indices 5 through 14. Every index in this table lies in 0 to
		// 14, the same range as the numeric prefixes of the getPersonajeInfo keys.
		capitulosPersonajes["cap1Niv7"] = "5,6,7,8,9,10,11,12,13,14";
		capitulosPersonajes["cap2Niv7"] = "5,6,7,8,9,10,11,12,13,14";
		capitulosPersonajes["cap3Niv7"] = "5,6,7,8,9,10,11,12,13,14";
		capitulosPersonajes["cap4Niv7"] = "5,6,7,8,9,10,11,12,13,14";
		capitulosPersonajes["cap5Niv7"] = "5,6,7,8,9,10,11,12,13,14";
		// Unknown keys, including "selectorniv", "libreria", "intro" and "fin", give null from the
		// indexer, and ToString then throws NullReferenceException.
		return capitulosPersonajes[key].ToString();
	}
	
	//metodo que retorna las torres disponibles en la libreria para cada capitulo
	public string getTorresLibreria(string key){
		// Each value is one number as a string, not a list. For level keys up to cap5Niv6 it
		// equals the last index in the getTorresParticipar list for the same key: cap3Niv2 gives
		// "7" against "5,6,7".
		torresLibreria["cap"] =  "1";
		torresLibreria["cap2Niv1"] =  "2";
		torresLibreria["cap3Niv1"] =  "3";
		torresLibreria["cap4Niv1"] =  "4";
		torresLibreria["cap5Niv1"] =  "5";
		// cap1Niv2 keeps "5", the same value as cap5Niv1, so moving into level 2 does not raise
		// this number.
		torresLibreria["cap1Niv2"] =  "5";
		torresLibreria["cap2Niv2"] =  "6";
		torresLibreria["cap3Niv2"] =  "7";
		torresLibreria["cap4Niv2"] =  "8";
		torresLibreria["cap5Niv2"] =  "8";
		// Runs of equal values: "9" from cap1Niv3 to cap4Niv3, "11" from cap1Niv4 to cap4Niv4, and
		// "13" from cap2Niv5 through cap4Niv7.
		torresLibreria["cap1Niv3"] =  "9";
		torresLibreria["cap2Niv3"] = "9";
		torresLibreria["cap3Niv3"] = "9";
		torresLibreria["cap4Niv3"] = "9";
		torresLibreria["cap5Niv3"] = "10";
		torresLibreria["cap1Niv4"] = "11";
		torresLibreria["cap2Niv4"] = "11";
		torresLibreria["cap3Niv4"] = "11";
		torresLibreria["cap4Niv4"] = "11";
		torresLibreria["cap5Niv4"] = "12";
		torresLibreria["cap1Niv5"] = "12";
		torresLibreria["cap2Niv5"] = "13";
		torresLibreria["cap3Niv5"] = "13";
		torresLibreria["cap4Niv5"] = "13";
		torresLibreria["cap5Niv5"] = "13";
		torresLibreria["cap1Niv6"] = "13";
		torresLibreria["cap2Niv6"] = "13";
		torresLibreria["cap3Niv6"] = "13";
		torresLibreria["cap4Niv6"] = "13";
		torresLibreria["cap5Niv6"] = "13";
		torresLibreria["cap1Niv7"] = "13";
		torresLibreria["cap2Niv7"] = "13";
		torresLibreria["cap3Niv7"] = "13";
		torresLibreria["cap4Niv7"] = "13";
		// cap5Niv7 gives "15", the largest value in this table and one above the highest index,
		// 14, in the getTorresParticipar list for that key.
		torresLibreria["cap5Niv7"] = "15";
		// "selectorniv" is the only non-level key here and gives "1", the same as "cap";
		// "libreria", "intro" and "fin" are absent.
		torresLibreria["selectorniv"] =  "1";	
		// A missing key makes ToString run on null and throw NullReferenceException. All the
		// string getters behave this way except getEnemigosInfo.
		return torresLibreria[key].ToString();
	}
	
	//metodo que retorna las armas a ocultar por cada capitulo
	public string getQuitarPersonajes(string key){		
		// The first four level-1 keys store string.Empty instead of being left out, so they return
		// "" rather than throwing. String.Split(',') on "" yields one empty element, not an empty
		// array, and callers that split the result see that element.
		removerPersonajes["cap"] = string.Empty;
		removerPersonajes["cap2Niv1"] = string.Empty;
		removerPersonajes["cap3Niv1"] = string.Empty;
		removerPersonajes["cap4Niv1"] = string.Empty;
		// cap5Niv1 is the only entry holding a single index, "1".
		removerPersonajes["cap5Niv1"] = "1";
		// From cap1Niv2 to cap5Niv7, all 30 keys share the same list, indices 0 through 4.
		removerPersonajes["cap1Niv2"] = "0,1,2,3,4";
		removerPersonajes["cap2Niv2"] = "0,1,2,3,4";
		removerPersonajes["cap3Niv2"] = "0,1,2,3,4";
		removerPersonajes["cap4Niv2"] = "0,1,2,3,4";
		removerPersonajes["cap5Niv2"] = "0,1,2,3,4";
		removerPersonajes["cap1Niv3"] = "0,1,2,3,4";
		removerPersonajes["cap2Niv3"] = "0,1,2,3,4";
		removerPersonajes["cap3Niv3"] = "0,1,2,3,4";
		removerPersonajes["cap4Niv3"] = "0,1,2,3,4";
		removerPersonajes["cap5Niv3"] = "0,1,2,3,4";
		removerPersonajes["cap1Niv4"] = "0,1,2,3,4";
		removerPersonajes["cap2Niv4"] = "0,1,2,3,4";
		removerPersonajes["cap3Niv4"] = "0,1,2,3,4";
		removerPersonajes["cap4Niv4"] = "0,1,2,3,4";
		removerPersonajes["cap5Niv4"] = "0,1,2,3,4";
		removerPersonajes["cap1Niv5"] = "0,1,2,3,4";
		removerPersonajes["cap2Niv5"] = "0,1,2,3,4";
		removerPersonajes["cap3Niv5"] = "0,1,2,3,4";
		removerPersonajes["cap4Niv5"] = "0,1,2,3,4";
		removerPersonajes["cap5Niv5"] = "0,1,2,3,4";
		removerPersonajes["cap1Niv6"] = "0,1,2,3,4";
		removerPersonajes["cap2Niv6"] = "0,1,2,3,4";
		removerPersonajes["cap3Niv6"] = "0,1,2,3,4";
		removerPersonajes["cap4Niv6"] = "0,1,2,3,4";
		removerPersonajes["cap5Niv6"] = "0,1,2,3,4";
		removerPersonajes["cap1Niv7"] = "0,1,2,3,4";
		removerPersonajes["cap2Niv7"] = "0,1,2,3,4";
		removerPersonajes["cap3Niv7"] = "0,1,2,3,4";
		removerPersonajes["cap4Niv7"] = "0,1,2,3,4";
		removerPersonajes["cap5Niv7"] = "0,1,2,3,4";
		// The table has no screen keys, so "selectorniv", "libreria" or "fin" throw on ToString.
		return removerPersonajes[key].ToString();
	}
	
	//metodo que retorna comic que debe reproducirse de acuerdo al capitulo
	public string getComic(string key){
		// Values are comic indices as strings. The three keys "intro", "selectorniv" and "cap" all
		// give "0".
		capitulosComics["intro"] = "0";
		capitulosComics["selectorniv"] = "0";
		capitulosComics["cap"] = "0";
		// From cap2Niv1 on, the value rises by one per key in play order and equals
		// getNumeroCapitulo(key) − 1: cap2Niv1 is 2 − 1 = 1, and cap1Niv5 is 21 − 1 = 20.
		capitulosComics["cap2Niv1"] =  "1";
		capitulosComics["cap3Niv1"] =  "2";
		capitulosComics["cap4Niv1"] =  "3";
		capitulosComics["cap5Niv1"] =  "4";
		capitulosComics["cap1Niv2"] =  "5";
		capitulosComics["cap2Niv2"] =  "6";
		capitulosComics["cap3Niv2"] =  "7";
		capitulosComics["cap4Niv2"] =  "8";
		capitulosComics["cap5Niv2"] =  "9";
		capitulosComics["cap1Niv3"] =  "10";
		capitulosComics["cap2Niv3"] = "11";
		capitulosComics["cap3Niv3"] = "12";
		capitulosComics["cap4Niv3"] = "13";
		capitulosComics["cap5Niv3"] = "14";
		capitulosComics["cap1Niv4"] = "15";
		capitulosComics["cap2Niv4"] = "16";
		capitulosComics["cap3Niv4"] = "17";
		capitulosComics["cap4Niv4"] = "18";
		capitulosComics["cap5Niv4"] = "19";
		capitulosComics["cap1Niv5"] = "20";
		// cap2Niv5 is the only entry with two indices, "21,22", and cap3Niv5 repeats 22. The
		// number − 1 pattern still holds for the first index here (22 − 1 = 21) and continues up
		// to cap2Niv7, 32 − 1 = 31.
		capitulosComics["cap2Niv5"] = "21,22";
		capitulosComics["cap3Niv5"] = "22";
		capitulosComics["cap4Niv5"] = "23";
		capitulosComics["cap5Niv5"] = "24";
		capitulosComics["cap1Niv6"] = "25";
		capitulosComics["cap2Niv6"] = "26";
		capitulosComics["cap3Niv6"] = "27";
		capitulosComics["cap4Niv6"] = "28";
		capitulosComics["cap5Niv6"] = "29";
		capitulosComics["cap1Niv7"] = "30";
		capitulosComics["cap2Niv7"] = "31";
		// From cap3Niv7 on, and also for "fin" and "libreria", the value stays at "31", the
		// highest comic index in this table.
		capitulosComics["cap3Niv7"] = "31";
		capitulosComics["cap4Niv7"] = "31";
		capitulosComics["cap5Niv7"] = "31";
		capitulosComics["fin"] = "31";
		capitulosComics["libreria"] = "31";
		// The table holds 39 keys, but an unlisted key still throws on ToString.
		return capitulosComics[key].ToString();
	}
	
	//metodo que retorna el capitulo que sigue al actual
	public string getSiguienteNivel(string key){
		// Each entry maps a key to the key after it, forming a closed cycle: libreria →
		// selectorniv → cap → cap2Niv1 → … → cap5Niv7 → fin → libreria. Feeding each result back
		// in from any listed key therefore never reaches a missing entry.
		capitulosSiguiente["libreria"] = "selectorniv";
		capitulosSiguiente["selectorniv"] = "cap";
		capitulosSiguiente["cap"]= "cap2Niv1";		
		capitulosSiguiente["cap2Niv1"]= "cap3Niv1";
		capitulosSiguiente["cap3Niv1"]= "cap4Niv1";
		capitulosSiguiente["cap4Niv1"]= "cap5Niv1";
		// The fifth chapter of a level hands over to chapter 1 of the next: cap5Niv1 → cap1Niv2,
		// so the chapter number drops to 1 while the level rises by one.
		capitulosSiguiente["cap5Niv1"]= "cap1Niv2";
		capitulosSiguiente["cap1Niv2"]= "cap2Niv2";
		capitulosSiguiente["cap2Niv2"]= "cap3Niv2";
		capitulosSiguiente["cap3Niv2"]= "cap4Niv2";
		capitulosSiguiente["cap4Niv2"]= "cap5Niv2"; 
		capitulosSiguiente["cap5Niv2"]= "cap1Niv3";
		capitulosSiguiente["cap1Niv3"]= "cap2Niv3"; 
		capitulosSiguiente["cap2Niv3"]= "cap3Niv3"; 
		capitulosSiguiente["cap3Niv3"]= "cap4Niv3"; 
		capitulosSiguiente["cap4Niv3"]= "cap5Niv3"; 
		capitulosSiguiente["cap5Niv3"]= "cap1Niv4"; 
		capitulosSiguiente["cap1Niv4"]= "cap2Niv4"; 
		capitulosSiguiente["cap2Niv4"]= "cap3Niv4"; 
		capitulosSiguiente["cap3Niv4"]= "cap4Niv4"; 
		capitulosSiguiente["cap4Niv4"]= "cap5Niv4"; 
		capitulosSiguiente["cap5Niv4"]= "cap1Niv5"; 
		capitulosSiguiente["cap1Niv5"]= "cap2Niv5"; 
		capitulosSiguiente["cap2Niv5"]= "cap3Niv5"; 
		capitulosSiguiente["cap3Niv5"]= "cap4Niv5"; 
		capitulosSiguiente["cap4Niv5"]= "cap5Niv5"; 
		capitulosSiguiente["cap5Niv5"]= "cap1Niv6"; 
		capitulosSiguiente["cap1Niv6"]= "cap2Niv6"; 
		capitulosSiguiente["cap2Niv6"]= "cap3Niv6"; 
		capitulosSiguiente["cap3Niv6"]= "cap4Niv6"; 
		capitulosSiguiente["cap4Niv6"]= "cap5Niv6"; 
		capitulosSiguiente["cap5Niv6"]= "cap1Niv7"; 
		capitulosSiguiente["cap1Niv7"]= "cap2Niv7"; 
		capitulosSiguiente["cap2Niv7"]= "cap3Niv7"; 
		capitulosSiguiente["cap3Niv7"]= "cap4Niv7"; 
		capitulosSiguiente["cap4Niv7"]= "cap5Niv7"; 
		// The last level key leads to "fin" rather than a level 8 key. Passing that result to
		// getNumeroCapitulo would throw, because that table has no "fin" entry.
		capitulosSiguiente["cap5Niv7"]= "fin";
		// "fin" returns to "libreria", which closes the cycle. "intro" has no entry here, so it
		// cannot be used as an argument.
		capitulosSiguiente["fin"]= "libreria";		

		// An unlisted key throws on ToString, as in the other string getters.
		return capitulosSiguiente[key].ToString();
	}
	
	//metodo que retorna la armadura de acuerdo al capitulo
	public string getArmadura(string key){
		// The value depends only on the level: all five chapters of a level share one entry. Level
		// 1 stores string.Empty, which returns "" rather than throwing.
		armaduraPersonajes["cap"] = string.Empty;
		armaduraPersonajes["cap2Niv1"] = string.Empty;
		armaduraPersonajes["cap3Niv1"] = string.Empty;
		armaduraPersonajes["cap4Niv1"] = string.Empty;
		armaduraPersonajes["cap5Niv1"] = string.Empty;
		// Level 2 uses "5". Read by level, the sequence is "", 5, 1, 2, 3, 4, 6, so the stored
		// number does not equal the level number.
		armaduraPersonajes["cap1Niv2"] = "5";
		armaduraPersonajes["cap2Niv2"] = "5";
		armaduraPersonajes["cap3Niv2"] = "5";
		armaduraPersonajes["cap4Niv2"] = "5";
		armaduraPersonajes["cap5Niv2"] = "5";
		// Level 3 switches to "1", lower than level 2's "5"; callers cannot assume the value grows
		// with the level.
		armaduraPersonajes["cap1Niv3"] = "1";
		armaduraPersonajes["cap2Niv3"] = "1";
		armaduraPersonajes["cap3Niv3"] = "1";
		armaduraPersonajes["cap4Niv3"] = "1";
		armaduraPersonajes["cap5Niv3"] = "1";
		armaduraPersonajes["cap1Niv4"] = "2";
		armaduraPersonajes["cap2Niv4"] = "2";
		armaduraPersonajes["cap3Niv4"] = "2";
		armaduraPersonajes["cap4Niv4"] = "2";
		armaduraPersonajes["cap5Niv4"] = "2";
		armaduraPersonajes["cap1Niv5"] = "3";
		armaduraPersonajes["cap2Niv5"] = "3";
		armaduraPersonajes["cap3Niv5"] = "3";
		armaduraPersonajes["cap4Niv5"] = "3";
		armaduraPersonajes["cap5Niv5"] = "3";
		armaduraPersonajes["cap1Niv6"] = "4";
		armaduraPersonajes["cap2Niv6"] = "4";
		armaduraPersonajes["cap3Niv6"] = "4";
		armaduraPersonajes["cap4Niv6"] = "4";
		armaduraPersonajes["cap5Niv6"] = "4";
		// Level 7 uses "6", the largest value in this table.
		armaduraPersonajes["cap1Niv7"] = "6";
		armaduraPersonajes["cap2Niv7"] = "6";
		armaduraPersonajes["cap3Niv7"] = "6";
		armaduraPersonajes["cap4Niv7"] = "6";
		armaduraPersonajes["cap5Niv7"] = "6";
		// No screen keys are listed, so "selectorniv" and similar keys throw on ToString.
		return armaduraPersonajes[key].ToString();
	}
	
	//metodo que retorna el panel que corresponde a cada capitulo
	public string getPanelCapitulo(string key){
		// Values are panel names "Panel1" to "Panel7". "cap" and the screen keys "libreria" and
		// "selectorniv" all give "Panel1".
		panelCapitulo["cap"] = "Panel1";
		panelCapitulo["libreria"] = "Panel1";
		panelCapitulo["selectorniv"] = "Panel1";
		panelCapitulo["cap2Niv1"] =  "Panel1";
		panelCapitulo["cap3Niv1"] =  "Panel1";
		panelCapitulo["cap4Niv1"] =  "Panel1";
		panelCapitulo["cap5Niv1"] =  "Panel1";
		// Levels 1 to 3 map one to one: every chapter of level N returns "PanelN".
		panelCapitulo["cap1Niv2"] =  "Panel2";
		panelCapitulo["cap2Niv2"] =  "Panel2";
		panelCapitulo["cap3Niv2"] =  "Panel2";
		panelCapitulo["cap4Niv2"] =  "Panel2";
		panelCapitulo["cap5Niv2"] =  "Panel2";
		panelCapitulo["cap1Niv3"] = "Panel3";
		panelCapitulo["cap2Niv3"] = "Panel3";
		panelCapitulo["cap3Niv3"] = "Panel3";
		panelCapitulo["cap4Niv3"] = "Panel3";
		panelCapitulo["cap5Niv3"] = "Panel3";
		panelCapitulo["cap1Niv4"] = "Panel4";
		panelCapitulo["cap2Niv4"] = "Panel4";
		panelCapitulo["cap3Niv4"] = "Panel4";
		panelCapitulo["cap4Niv4"] = "Panel4";
		// From level 4, the fifth chapter already returns the next panel: cap5Niv4 gives "Panel5",
		// cap5Niv5 "Panel6" and cap5Niv6 "Panel7", while chapters 1 to 4 keep their own level's
		// panel.
		panelCapitulo["cap5Niv4"] = "Panel5";
		panelCapitulo["cap1Niv5"] = "Panel5";
		panelCapitulo["cap2Niv5"] =  "Panel5";
		panelCapitulo["cap3Niv5"] =  "Panel5";
		panelCapitulo["cap4Niv5"] =  "Panel5";
		panelCapitulo["cap5Niv5"] =  "Panel6";
		panelCapitulo["cap1Niv6"] =  "Panel6";
		panelCapitulo["cap2Niv6"] =  "Panel6";
		panelCapitulo["cap3Niv6"] =  "Panel6";
		panelCapitulo["cap4Niv6"] =  "Panel6";
		panelCapitulo["cap5Niv6"] =  "Panel7";
		// Level 7 has no next panel to borrow, so all five of its chapters, cap5Niv7 included,
		// give "Panel7".
		panelCapitulo["cap1Niv7"] =  "Panel7";
		panelCapitulo["cap2Niv7"] =  "Panel7";
		panelCapitulo["cap3Niv7"] =  "Panel7";
		panelCapitulo["cap4Niv7"] =  "Panel7";
		panelCapitulo["cap5Niv7"] =  "Panel7";
		// "intro" and "fin" are not listed and throw on ToString.
		return panelCapitulo[key].ToString();
	}
	
	//metodo que retorna la informacion de personajes y torres segun el idioma actual
	public string getPersonajeInfo(string key){
		// A fresh LenguajeController is created on each call and asked for the current language
		// once. That single result decides which branch refills the shared table.
		LenguajeController lenguajeControlador 		= new LenguajeController();
		string idioma 								= lenguajeControlador.getIdiomaActual();
		
		// Only an exact match on "es" picks the Spanish text. Any other value, including null or
		// "es-ES", falls through to the English branch.
		if(idioma == "es"){
			// Keys follow "<index>-<field>", with indices 0 to 14 and six fields: nombre,
			// descripcion, precio, resistencia, dano, velocidad. A caller builds the key itself,
			// for example "9-precio". The first five names are the same text in both branches,
			// while tower names 5 to 14 differ by language.
			personajeInfo["0-nombre"] = "Cata";
			personajeInfo["0-descripcion"] = "Catalina hace parte de una de las familias de los primeros fundadores. Es una mujer valiente y aguerrida, ha trabajado el campo desde niña y las tareas las realiza con la misma determinación y fiereza de sus hermanos mayores. Tiene gran punteria y ama la caza. tiene gran predilección por las armas de aire. ";
			// Prices are strings. Index 0 costs "25" and indices 1 to 14 cost "50", the same in
			// both branches.
			personajeInfo["0-precio"] = "25";
			// resistencia, dano and velocidad are "1", "2" and "3" for all fifteen indices in both
			// branches, so only names and descriptions change with the language.
			personajeInfo["0-resistencia"] = "1";
			personajeInfo["0-dano"] = "2";
			personajeInfo["0-velocidad"] = "3";
			
			personajeInfo["1-nombre"] = "Fermín";
			personajeInfo["1-descripcion"] = "Fermín es un conquistador por excelencia. Un luchador inquebrantable que siempre busca el bienestar de los demás. Su gran visión de futuro, le ha permitido aventurarse a nuevas tierras donde nadie imagina que la civilización se pueda alzar triunfante. Es un gran inventor y amante de la herrería. tiene gran predilección por los mecanismos de defensa pesados y contundentes.";
			personajeInfo["1-precio"] = "50";
			personajeInfo["1-resistencia"] = "1";
			personajeInfo["1-dano"] = "2";
			personajeInfo["1-velocidad"] = "3";
			
			personajeInfo["2-nombre"] = "Iván";
			personajeInfo["2-descripcion"] = "Iván es uno de los primeros pobladores que se une a la cruzada de Fermín. Es un hombre que ama el frente de batalla y esta empecinado en acabar con todas las criaturas que amenazan la tranquilidad de las familias de la zona. Es un gran general que no tiene miedo de enfrentarse con HUNSAHUA. su predilección son las armas de múltiple impacto y los cañones de repetición.";
			personajeInfo["2-precio"] = "50";
			personajeInfo["2-resistencia"] = "1";
			personajeInfo["2-dano"] = "2";
			personajeInfo["2-velocidad"] = "3";
			
			personajeInfo["3-nombre"] = "Pacho";
			personajeInfo["3-descripcion"] = "Pacho es un sabio que se concentra en la estrategia, los recursos y cómo estos se utilizan, son su mayor preocupación. Le gusta liderar ataques sorpresa para debilitar la moral del enemigo. Siempre esta discutiendo con Oto porque no entiende muy bien sus extraños artefactos pero a la hora de la verdad, es quien más disfruta de ellos en el campo de batalla. Le gustan los artefactos de asalto rápido.";
			personajeInfo["3-precio"] = "50";
			personajeInfo["3-resistencia"] = "1";
			personajeInfo["3-dano"] = "2";
			personajeInfo["3-velocidad"] = "3";
			
			personajeInfo["4-nombre"] = "Oto";
			personajeInfo["4-descripcion"] = "Oto, al igual que Fermín es un impresionante inventor. Desde que empezaron los ataques, Oto se ha dado a la tarea de estudiar al enemigo y ha creado numerosos artefactos que permiten confundir y repeler ataques. Su imaginación no tiene límites, por lo que sus ideas mas disparatadas son las que Fermín apoya con más entusiamo. Las máquinas de su predilección son los aturdidores.";
			personajeInfo["4-precio"] = "50";
			personajeInfo["4-resistencia"] = "1";
			personajeInfo["4-dano"] = "2";
			personajeInfo["4-velocidad"] = "3";
			
			// Entries 5 to 14 carry tower names and descriptions. These are the indices that
			// appear in getTorresParticipar lists from cap1Niv2 on.
			personajeInfo["5-nombre"] = "Torre ballesta";
			personajeInfo["5-descripcion"] = "La torre ballesta elimina a los enemigos que se encuentran al acecho. Si se utiliza para detener grandes hordas, la torre puede pasar por alto, uno que otro adversario.";
			personajeInfo["5-precio"] = "50";
			personajeInfo["5-resistencia"] = "1";
			personajeInfo["5-dano"] = "2";
			personajeInfo["5-velocidad"] = "3";
			
			personajeInfo["6-nombre"] = "Torre de fuego";
			personajeInfo["6-descripcion"] = "la Torre de fuego libera una bocada ardiente que reduce a cenizas todo lo que este a su alrededor. Es ideal para los enemigos terrestres que no tienen mucha salud.";
			personajeInfo["6-precio"] = "50";
			personajeInfo["6-resistencia"] = "1";
			personajeInfo["6-dano"] = "2";
			personajeInfo["6-velocidad"] = "3";
			
			personajeInfo["7-nombre"] = "Torre de lodo";
			personajeInfo["7-descripcion"] = "Si crees que podrás entrar tan fácil, estas muy equivocado. La torre de lodo hace más lento el avanzar del enemigo. Las criaturas que se movilizan por tierra quedan atascadas en el lodo y son blanco de las demás torretas.";
			personajeInfo["7-precio"] = "50";
			personajeInfo["7-resistencia"] = "1";
			personajeInfo["7-dano"] = "2";
			personajeInfo["7-velocidad"] = "3";
			
			personajeInfo["8-nombre"] = "Cauchera";
			personajeInfo["8-descripcion"] = "La cauchera es una torre capaz de ralentizar a su objetivo impactandolo con poderosas rocas que hieren y obligan a retroceder al adversario. Es ideal para objetivos que se desplazan lento.";
			personajeInfo["8-precio"] = "50";
			personajeInfo["8-resistencia"] = "1";
			personajeInfo["8-dano"] = "2";
			personajeInfo["8-velocidad"] = "3";
			
			personajeInfo["9-nombre"] = "Gran cañón";
			personajeInfo["9-descripcion"] = "Es mejor que no estes en la linea de fuego porque el gran cañón te arrasara sin misericordia'. Este gran artefacto puede barrer con varios invasores a la vez. Su impacto es devastador para aquellas criaturas solitarias que van sin protección por el campo de batalla.";
			personajeInfo["9-precio"] = "50";
			personajeInfo["9-resistencia"] = "1";
			personajeInfo["9-dano"] = "2";
			personajeInfo["9-velocidad"] = "3";
			
			personajeInfo["10-nombre"] = "Mortero de hielo";
			personajeInfo["10-descripcion"] = "¡Quietos como estatuas! El mortero de hielo es ideal para impedir la avanzada de las hordas. El objetivo que es alcanzado, se debilita y empieza a reducir su avance hasta que su corazón queda completamente estático por el aterrador frio.";
			personajeInfo["10-precio"] = "50";
			personajeInfo["10-resistencia"] = "1";
			personajeInfo["10-dano"] = "2";
			personajeInfo["10-velocidad"] = "3";
			
			personajeInfo["11-nombre"] = "Guardián del cielo";
			personajeInfo["11-descripcion"] = "No ha nacido la criatura que pueda resistir la furia del Guardián del Cielo. No hay un enemigo lo suficientemente ágil y acorazado para evadir la rápida estampida de proyectiles que surcan el cielo. Muchos enemigos desearan no haber pisado el campo de batalla porque la lluvia mortal ha llegado.";
			personajeInfo["11-precio"] = "50";
			personajeInfo["11-resistencia"] = "1";
			personajeInfo["11-dano"] = "2";
			personajeInfo["11-velocidad"] = "3";
			
			personajeInfo["12-nombre"] = "Torre demoledora";
			personajeInfo["12-descripcion"] = "La Torre demoledora es una impresionante bateria de cañones que puede alcanzar su objetivo proporcionandole numerosos impactos en cuestión de segundos.";
			personajeInfo["12-precio"] = "50";
			personajeInfo["12-resistencia"] = "1";
			personajeInfo["12-dano"] = "2";
			personajeInfo["12-velocidad"] = "3";
			
			personajeInfo["13-nombre"] = "Sierra titán";
			personajeInfo["13-descripcion"] = "Sus hojas estan hechas de un recubriemiento similar al del diamante. Los objetivos sólidos como la roca, se verán reducidos a láminas por el accionar de estas magníficas sierras. ";
			personajeInfo["13-precio"] = "50";
			personajeInfo["13-resistencia"] = "1";
			personajeInfo["13-dano"] = "2";
			personajeInfo["13-velocidad"] = "3";
			
			personajeInfo["14-nombre"] = "Torre de energía";
			personajeInfo["14-descripcion"] = "La Torre de energía aprovecha la fuerza de la naturaleza para recargarse y emitir una descarga eléctrica que somete hasta el más feroz de los enemigos. Pero cuidado, esta máquina requiere de tiempo para que su pulso eléctrico se cargue y su impacto sea devastador.";
			personajeInfo["14-precio"] = "50";
			personajeInfo["14-resistencia"] = "1";
			personajeInfo["14-dano"] = "2";
			personajeInfo["14-velocidad"] = "3";
			
		}
		else{
			// The English branch writes the same 90 keys (15 indices times 6 fields), so a call
			// after a language change replaces every value and leaves no Spanish text behind.
			personajeInfo["0-nombre"] = "Cata";
			personajeInfo["0-descripcion"] = "Part of one of the families of the original founders. she is a brave, strong woman. she has worked the land since her childhood and she performs every task with the same determination and tenacity of her older brothers. she has great aim and loves hunting. she has great fondness for air guns.";
			personajeInfo["0-precio"] = "25";
			personajeInfo["0-resistencia"] = "1";
			personajeInfo["0-dano"] = "2";
			personajeInfo["0-velocidad"] = "3";
			
			personajeInfo["1-nombre"] = "Fermín";
			personajeInfo["1-descripcion"] = "A conqueror by excellence. he is a relentless fighter who always seeks the welfare of others. his great vision of the future has allowed him to venture into new lands where no one imagines that civilization can rise above. he is a great inventor and he loves the forge. he has great fondness for heavy and strong defense mechanisms.";
			personajeInfo["1-precio"] = "50";
			personajeInfo["1-resistencia"] = "1";
			personajeInfo["1-dano"] = "2";
			personajeInfo["1-velocidad"] = "3";
			
			personajeInfo["2-nombre"] = "Iván";
			personajeInfo["2-descripcion"] = "One of the first settlers who joins fermín’s crusade. he is a man who loves the battlefront and is determined to destroy all the creatures that threaten the peace of the families in the area. he is a great general who is not afraid to face hunsahua. his predilection are multiple impact weapons and repetition cannons.";
			personajeInfo["2-precio"] = "50";
			personajeInfo["2-resistencia"] = "1";
			personajeInfo["2-dano"] = "2";
			personajeInfo["2-velocidad"] = "3";
			
			personajeInfo["3-nombre"] = "Pacho";
			personajeInfo["3-descripcion"] = "A wise man who focuses on strategy: resources and how they are used are his biggest concern. he likes to lead surprise attacks to weaken the morale of the enemy. he is always arguing with otto because he does not quite understand his strange artifacts, but in the moment of truth, he is the one who enjoys them the most in the battlefield. he likes fast assault artifacts.";
			personajeInfo["3-precio"] = "50";
			personajeInfo["3-resistencia"] = "1";
			personajeInfo["3-dano"] = "2";
			personajeInfo["3-velocidad"] = "3";
			
			personajeInfo["4-nombre"] = "Oto";
			personajeInfo["4-descripcion"] = "Just like fermín, he is as impressive inventor. since the attacks began, otto has devoted his time to studying the enemy and he has created numerous artifacts that allow confusing and repelling attacks. his imagination has no limits, so it is his wildest ideas that fermín supports with more enthusiasm. his favorite machines are stunners.";
			personajeInfo["4-precio"] = "50";
			personajeInfo["4-resistencia"] = "1";
			personajeInfo["4-dano"] = "2";
			personajeInfo["4-velocidad"] = "3";
			
			personajeInfo["5-nombre"] = "Crossbow turret";
			personajeInfo["5-descripcion"] = "It takes down enemies that are on the prowl. if used to stop large hordes, the turret can miss some of the opponents.";
			personajeInfo["5-precio"] = "50";
			personajeInfo["5-resistencia"] = "1";
			personajeInfo["5-dano"] = "2";
			personajeInfo["5-velocidad"] = "3";
			
			personajeInfo["6-nombre"] = "Fire turret";
			personajeInfo["6-descripcion"] = "It releases blazing fire that reduces everything around to ashes. it is ideal for enemies on the ground who do not have high health levels.";
			personajeInfo["6-precio"] = "50";
			personajeInfo["6-resistencia"] = "1";
			personajeInfo["6-dano"] = "2";
			personajeInfo["6-velocidad"] = "3";
			
			personajeInfo["7-nombre"] = "Mud turret";
			personajeInfo["7-descripcion"] = "Mud turret: if you think you can get through so easily, think again. the mud turret slows down the advance of the enemy. the creatures that move overland get stuck in the mud and are easy targets of other turrets.";
			personajeInfo["7-precio"] = "50";
			personajeInfo["7-resistencia"] = "1";
			personajeInfo["7-dano"] = "2";
			personajeInfo["7-velocidad"] = "3";
			
			personajeInfo["8-nombre"] = "Slingshot";
			personajeInfo["8-descripcion"] = "A turret capable of slowing down its target by impacting it with mighty rocks that hurt and force the enemy to retreat. it is ideal for slow moving targets.";
			personajeInfo["8-precio"] = "50";
			personajeInfo["8-resistencia"] = "1";
			personajeInfo["8-dano"] = "2";
			personajeInfo["8-velocidad"] = "3";
			
			personajeInfo["9-nombre"] = "Large cannon";
			personajeInfo["9-descripcion"] = "You better not be in the line of fire, or the cannon will sweep you away mercilessly! this great device can wipe out several invaders at a time. its impact is devastating for those solitary creatures that go unprotected in the battlefield.";
			personajeInfo["9-precio"] = "50";
			personajeInfo["9-resistencia"] = "1";
			personajeInfo["9-dano"] = "2";
			personajeInfo["9-velocidad"] = "3";
			
			personajeInfo["10-nombre"] = "Ice mortar";
			personajeInfo["10-descripcion"] = "Still as statues! the ice mortar is ideal to stop the advancing hordes. any locked target weakens and begins to reduce its advance until its heart stops completely due to the freezing cold.";
			personajeInfo["10-precio"] = "50";
			personajeInfo["10-resistencia"] = "1";
			personajeInfo["10-dano"] = "2";
			personajeInfo["10-velocidad"] = "3";
			
			personajeInfo["11-nombre"] = "Guardian of the sky";
			personajeInfo["11-descripcion"] = "No creature has been that can withstand the fury of the guardian of the sky. no enemy is armored and agile enough to avoid the rapid stampede of missiles that fly through the sky. many enemies will wish they had not stepped on the battlefield because the deadly rain has arrived.";
			personajeInfo["11-precio"] = "50";
			personajeInfo["11-resistencia"] = "1";
			personajeInfo["11-dano"] = "2";
			personajeInfo["11-velocidad"] = "3";
			
			personajeInfo["12-nombre"] = "Demolition turret";
			personajeInfo["12-descripcion"] = "An impressive battery of cannons that can reach their target providing numerous impacts in a matter of seconds.";
			personajeInfo["12-precio"] = "50";
			personajeInfo["12-resistencia"] = "1";
			personajeInfo["12-dano"] = "2";
			personajeInfo["12-velocidad"] = "3";
			
			personajeInfo["13-nombre"] = "Titan saw";
			personajeInfo["13-descripcion"] = "Its blades are made of a diamond-like coating. targets as solid as a rock will be shredded to pieces by the action of these magnificent saws.";
			personajeInfo["13-precio"] = "50";
			personajeInfo["13-resistencia"] = "1";
			personajeInfo["13-dano"] = "2";
			personajeInfo["13-velocidad"] = "3";
			
			personajeInfo["14-nombre"] = "Energy turret";
			personajeInfo["14-descripcion"] = "It uses the power of nature to recharge and release an electric shock that can bring down the most ferocious enemies. but beware, this machine requires time for its electromagnetic pulse to load and make its impact devastating.";
			personajeInfo["14-precio"] = "50";
			personajeInfo["14-resistencia"] = "1";
			personajeInfo["14-dano"] = "2";
			personajeInfo["14-velocidad"] = "3";
			
		}
		
		// Any key outside those 90, such as "15-nombre" or a misspelt field like "3-daño", finds
		// null and throws on ToString.
		return personajeInfo[key].ToString();
	}
	
	//metodo que retorna los enemigos que participan en cada capitulo
	public string getEnemigosParticipar(string key){
		// One number per key as a string. Over the level keys it mostly rises, from "4" to "52",
		// but not strictly: cap4Niv1 is "17" and cap5Niv1 is "13", and cap5Niv4's "33" is followed
		// by cap1Niv5's "29".
		enemigosParticipar["cap"] = "4"; 
		enemigosParticipar["cap2Niv1"] = "6"; 
		enemigosParticipar["cap3Niv1"] = "9"; 
		enemigosParticipar["cap4Niv1"] = "17"; 
		enemigosParticipar["cap5Niv1"] = "13"; 
		enemigosParticipar["cap1Niv2"] = "11"; 
		enemigosParticipar["cap2Niv2"] = "12"; 
		enemigosParticipar["cap3Niv2"] = "14"; 
		enemigosParticipar["cap4Niv2"] = "17"; 
		enemigosParticipar["cap5Niv2"] = "21";
		// Equal neighbours also occur: cap5Niv2 and cap1Niv3 are both "21", and cap3Niv3 and
		// cap4Niv3 are both "23".
		enemigosParticipar["cap1Niv3"] = "21"; 
		enemigosParticipar["cap2Niv3"] = "22"; 
		enemigosParticipar["cap3Niv3"] = "23"; 
		enemigosParticipar["cap4Niv3"] = "23"; 
		enemigosParticipar["cap5Niv3"] = "24";
		enemigosParticipar["cap1Niv4"] = "24"; 
		enemigosParticipar["cap2Niv4"] = "26"; 
		enemigosParticipar["cap3Niv4"] = "29"; 
		enemigosParticipar["cap4Niv4"] = "30"; 
		enemigosParticipar["cap5Niv4"] = "33";
		enemigosParticipar["cap1Niv5"] = "29"; 
		enemigosParticipar["cap2Niv5"] = "35"; 
		enemigosParticipar["cap3Niv5"] = "37"; 
		enemigosParticipar["cap4Niv5"] = "39"; 
		enemigosParticipar["cap5Niv5"] = "40";
		enemigosParticipar["cap1Niv6"] = "42"; 
		enemigosParticipar["cap2Niv6"] = "43"; 
		enemigosParticipar["cap3Niv6"] = "45"; 
		enemigosParticipar["cap4Niv6"] = "46"; 
		enemigosParticipar["cap5Niv6"] = "48";
		enemigosParticipar["cap1Niv7"] = "49"; 
		enemigosParticipar["cap2Niv7"] = "50"; 
		enemigosParticipar["cap3Niv7"] = "51"; 
		enemigosParticipar["cap4Niv7"] = "51"; 
		// All values lie between 4 and 52, inside the 1 to 54 range of the getEnemigosInfo key
		// prefixes.
		enemigosParticipar["cap5Niv7"] = "52";
		// "selectorniv" gives "4", the same as "cap". "libreria", "intro" and "fin" are missing
		// and throw on ToString.
		enemigosParticipar["selectorniv"] = "4";
		return enemigosParticipar[key].ToString();
	}
	
	/// <summary>
	/// Returns a display title per key in the current language. Like getPersonajeInfo, it refills
	/// its shared table from one branch on every call, then reads it.
	/// </summary>
	public string getNombreCapitulo(string key){
		LenguajeController lenguajeControlador 		= new LenguajeController();
		string idioma 								= lenguajeControlador.getIdiomaActual();
		
		// "es" selects the Spanish titles; any other language value, null included, selects the
		// English ones.
		if(idioma == "es"){
			// "libreria" has the same text in both branches, so only the level titles change with
			// the language.
			nombreCapitulo["libreria"] 				= "Libreria";
			// Titles spell out chapter and level from the key: cap3Niv4 becomes "Capitulo 3 Nivel
			// 4". "cap" reads as chapter 1, level 1, consistent with getNumeroCapitulo("cap") = 1.
			nombreCapitulo["cap"] 					= "Capitulo 1 Nivel 1"; 
			nombreCapitulo["cap2Niv1"] 				= "Capitulo 2 Nivel 1"; 
			nombreCapitulo["cap3Niv1"] 				= "Capitulo 3 Nivel 1"; 
			nombreCapitulo["cap4Niv1"] 				= "Capitulo 4 Nivel 1"; 
			nombreCapitulo["cap5Niv1"] 				= "Capitulo 5 Nivel 1"; 
			nombreCapitulo["cap1Niv2"] 				= "Capitulo 1 Nivel 2"; 
			nombreCapitulo["cap2Niv2"] 				= "Capitulo 2 Nivel 2"; 
			nombreCapitulo["cap3Niv2"] 				= "Capitulo 3 Nivel 2"; 
			nombreCapitulo["cap4Niv2"] 				= "Capitulo 4 Nivel 2"; 
			nombreCapitulo["cap5Niv2"] 				= "Capitulo 5 Nivel 2"; 
			nombreCapitulo["cap1Niv3"] 				= "Capitulo 1 Nivel 3"; 
			nombreCapitulo["cap2Niv3"] 				= "Capitulo 2 Nivel 3"; 
			nombreCapitulo["cap3Niv3"] 				= "Capitulo 3 Nivel 3"; 
			nombreCapitulo["cap4Niv3"] 				= "Capitulo 4 Nivel 3"; 
			nombreCapitulo["cap5Niv3"] 				= "Capitulo 5 Nivel 3";
			nombreCapitulo["cap1Niv4"] 				= "Capitulo 1 Nivel 4"; 
			nombreCapitulo["cap2Niv4"] 				= "Capitulo 2 Nivel 4"; 
			nombreCapitulo["cap3Niv4"] 				= "Capitulo 3 Nivel 4"; 
			nombreCapitulo["cap4Niv4"] 				= "Capitulo 4 Nivel 4"; 
			nombreCapitulo["cap5Niv4"] 				= "Capitulo 5 Nivel 4";
			nombreCapitulo["cap1Niv5"] 				= "Capitulo 1 Nivel 5"; 
			nombreCapitulo["cap2Niv5"] 				= "Capitulo 2 Nivel 5"; 
			nombreCapitulo["cap3Niv5"] 				= "Capitulo 3 Nivel 5"; 
			nombreCapitulo["cap4Niv5"] 				= "Capitulo 4 Nivel 5"; 
			nombreCapitulo["cap5Niv5"] 				= "Capitulo 5 Nivel 5" ;
			nombreCapitulo["cap1Niv6"] 				= "Capitulo 1 Nivel 6"; 
			nombreCapitulo["cap2Niv6"] 				= "Capitulo 2 Nivel 6"; 
			nombreCapitulo["cap3Niv6"] 				= "Capitulo 3 Nivel 6"; 
			nombreCapitulo["cap4Niv6"] 				= "Capitulo 4 Nivel 6"; 
			nombreCapitulo["cap5Niv6"] 				= "Capitulo 5 Nivel 6";
			nombreCapitulo["cap1Niv7"] 				= "Capitulo 1 Nivel 7"; 
			nombreCapitulo["cap2Niv7"] 				= "Capitulo 2 Nivel 7"; 
			nombreCapitulo["cap3Niv7"] 				= "Capitulo 3 Nivel 7"; 
			nombreCapitulo["cap4Niv7"] 				= "Capitulo 4 Nivel 7"; 
			nombreCapitulo["cap5Niv7"] 				= "Capitulo 5 Nivel 7";
		}
		else{
			nombreCapitulo["libreria"] 					= "Libreria";
			// English titles use "Cap N Level M" with the same numbers: cap5Niv7 gives "Cap 5
			// Level 7".
			nombreCapitulo["cap"] 						= "Cap 1 Level 1"; 
			nombreCapitulo["cap2Niv1"] 					= "Cap 2 Level 1"; 
			nombreCapitulo["cap3Niv1"] 					= "Cap 3 Level 1"; 
			nombreCapitulo["cap4Niv1"] 					= "Cap 4 Level 1"; 
			nombreCapitulo["cap5Niv1"] 					= "Cap 5 Level 1"; 
			nombreCapitulo["cap1Niv2"] 					= "Cap 1 Level 2"; 
			nombreCapitulo["cap2Niv2"] 					= "Cap 2 Level 2"; 
			nombreCapitulo["cap3Niv2"] 					= "Cap 3 Level 2"; 
			nombreCapitulo["cap4Niv2"] 					= "Cap 4 Level 2"; 
			nombreCapitulo["cap5Niv2"] 					= "Cap 5 Level 2"; 
			nombreCapitulo["cap1Niv3"] 					= "Cap 1 Level 3"; 
			nombreCapitulo["cap2Niv3"] 					= "Cap 2 Level 3"; 
			nombreCapitulo["cap3Niv3"] 					= "Cap 3 Level 3"; 
			nombreCapitulo["cap4Niv3"] 					= "Cap 4 Level 3"; 
			nombreCapitulo["cap5Niv3"] 					= "Cap 5 Level 3";
			nombreCapitulo["cap1Niv4"] 					= "Cap 1 Level 4"; 
			nombreCapitulo["cap2Niv4"] 					= "Cap 2 Level 4"; 
			nombreCapitulo["cap3Niv4"] 					= "Cap 3 Level 4"; 
			nombreCapitulo["cap4Niv4"] 					= "Cap 4 Level 4"; 
			nombreCapitulo["cap5Niv4"] 					= "Cap 5 Level 4";
			nombreCapitulo["cap1Niv5"] 					= "Cap 1 Level 5"; 
			nombreCapitulo["cap2Niv5"] 					= "Cap 2 Level 5"; 
			nombreCapitulo["cap3Niv5"] 					= "Cap 3 Level 5"; 
			nombreCapitulo["cap4Niv5"] 					= "Cap 4 Level 5"; 
			nombreCapitulo["cap5Niv5"] 					= "Cap 5 Level 5" ;
			nombreCapitulo["cap1Niv6"] 					= "Cap 1 Level 6"; 
			nombreCapitulo["cap2Niv6"] 					= "Cap 2 Level 6"; 
			nombreCapitulo["cap3Niv6"] 					= "Cap 3 Level 6"; 
			nombreCapitulo["cap4Niv6"] 					= "Cap 4 Level 6"; 
			nombreCapitulo["cap5Niv6"] 					= "Cap 5 Level 6";
			nombreCapitulo["cap1Niv7"] 					= "Cap 1 Level 7"; 
			nombreCapitulo["cap2Niv7"] 					= "Cap 2 Level 7"; 
			nombreCapitulo["cap3Niv7"] 					= "Cap 3 Level 7"; 
			nombreCapitulo["cap4Niv7"] 					= "Cap 4 Level 7"; 
			nombreCapitulo["cap5Niv7"] 					= "Cap 5 Level 7";
			
		}
		// "selectorniv", "intro" and "fin" are in neither branch and make ToString throw
		// NullReferenceException.
		return nombreCapitulo[key].ToString();
	}
	
	
	
	/// <summary>
	/// Returns an enemy's name or description in the current language. Keys are "&lt;n&gt;-nombre"
	/// and "&lt;n&gt;-descripcion" with n from 1 to 54; there is no index 0, unlike the character
	/// table.
	/// </summary>
	public string getEnemigosInfo(string key){
		LenguajeController lenguajeControlador 				= new LenguajeController();
		string idioma 										= lenguajeControlador.getIdiomaActual();
		
		// "es" fills the Spanish texts; any other value fills the English ones. Both branches
		// write the same 108 keys, so a language change replaces the whole table on the next call.
		if(idioma == "es"){
		/*****************************
		* Duende Bromista
		******************************/
		enemigosInfo["1-nombre"] = "Duende Bromista";
		// Description strings may contain quotes, exclamation marks and ellipses; they are stored
		// and returned verbatim, with no formatting applied here.
		enemigosInfo["1-descripcion"] = "Esta criatura pequeña y perversa habita en lugares oscuros e inasequibles del bosque. Trae consigo el desorden y la alteración. Camina en grupos grandes.";
		
		/*****************************
		* Duende Saboteador
		******************************/
		enemigosInfo["2-nombre"] = "Duende Saboteador";
		enemigosInfo["2-descripcion"] = "Al igual que su hermano 'el Bromista', este duende quiere alterarlo todo. Fomenta el caos y a medida que las hordas de estos pequeños crecen, hay más probabilidades de confundir a la defensa y filtrar algunos indeseables huéspedes.";
		
		/*****************************
		* Duende Mordelón
		******************************/
		enemigosInfo["3-nombre"] = "Duende Mordelón";
		enemigosInfo["3-descripcion"] = "Este duende es una extraña mezcla de duende mordelón y duende furioso. Al sentirse atacado, su cara se torna roja de la rabia y mordisquea con mayor rapidez.";
		
		/*****************************
		* Duende Odioso
		******************************/
		enemigosInfo["4-nombre"] = "Duende Odioso";
		enemigosInfo["4-descripcion"] = "¡Este hostil visitante lo contamina todo con su aliento venenoso! Cuidado, hay que darnos prisa antes que él y sus hermanos debiliten las estructuras de defensa.";
		
		/*****************************
		* Mohán guerrero
		******************************/
		enemigosInfo["5-nombre"] = "Mohán guerrero";
		enemigosInfo["5-descripcion"] = "El mohán es un hombre ermitaño que por su abandono se convirtió en un  monstruo cascarrabias. Pero no te confundas, tiene la fuerza de un bisonte!";
		
		/*****************************
		* Duende Gruñón 
		******************************/
		enemigosInfo["6-nombre"] = "Duende Gruñón ";
		enemigosInfo["6-descripcion"] = "Al igual que sus hermanos menores, este pequeño es escurridizo y travieso pero hay que tener cuidado, cuando se enfada, arranca a correr furioso como un toro malhumorado.";
		
		/*****************************
		* Duende Cansón
		******************************/
		enemigosInfo["7-nombre"] = "Duende Cansón";
		enemigosInfo["7-descripcion"] = "El duende cansón es un alborotador por naturaleza. Ten cuidado que te puede confundir y cuando menos lo pienses estará derrumbando tu puerta.";
		
		/*****************************
		* Mohán Destructor
		******************************/
		enemigosInfo["8-nombre"] = "Mohán destructor";
		enemigosInfo["8-descripcion"] = "Algunas veces el mohán alpha se encuentra con otros de su misma especie y los invita a la destrucción. Pueden parecer torpes pero sus golpes son pesados como rocas.";
		
		/*****************************
		* La bruja
		******************************/
		enemigosInfo["9-nombre"] = "Bruja";
		enemigosInfo["9-descripcion"] = "Un espectro volador de la noche que atormenta a los pobladores de la región.";
		
		/*****************************
		* La bruja selvática
		******************************/
		enemigosInfo["10-nombre"] = "Bruja selvática";
		enemigosInfo["10-descripcion"] = "Esta bruja habita la espesura de la selva pero cuando sus hermanas la invocan, está lista para asediar a los pobladores.";
		
		/*****************************
		* Bruja del lago
		******************************/
		enemigosInfo["11-nombre"] = "Brujas del lago";
		enemigosInfo["11-descripcion"] = "la bruja del lago esta amargada y se sienta a reprocharse su fealdad. Odia a las hermosas mujeres de la región porque las responsabiliza de su falta de belleza. Además insinúa que una de ellas robo su único amor.";
		
		/*****************************
		* Mohán devastador
		******************************/
		enemigosInfo["12-nombre"] = "Mohán devastador de almas";
		enemigosInfo["12-descripcion"] = "El mohán devastador es un extraño hibrido: mitad mohán mitad bestia de la roca. Su fuerza es  extraordinaria. Su cuerpo es impenetrable. ¡Más te vale cuidarte de sus puños de hierro!.";

		/*****************************
		* El sombrerón
		******************************/
		enemigosInfo["13-nombre"] = "Sombrerón";
		enemigosInfo["13-descripcion"] = "En las noches cerradas, todos temen encontrarse con él. La bruma que lo envuelve deja ciegos a los que se atreven a increparlo.";

		/*****************************
		* El sombrerón furioso
		******************************/
		enemigosInfo["14-nombre"] = "Sombrerón Furioso";
		enemigosInfo["14-descripcion"] = "El hombre que nunca descansó, incluso después de su muerte! Suenan las guaduas y las cuerdas y a los lejos un brillo que atraviesa el bosque.";
		
		/*****************************
		* Bruja Monte león
		******************************/
		enemigosInfo["15-nombre"] = "Brujas de Monte León";
		enemigosInfo["15-descripcion"] = "Le llaman 'La bruja blanca' y a todo el que la ve, le congela el corazón. Dicen que se ahogó en un manantial en lo profundo del páramo. Todos temen morir congelados ante su siniestra mirada.";
	
		/*****************************
		* Mohán rojo
		******************************/
		enemigosInfo["16-nombre"] = "Mohán Jefe";
		enemigosInfo["16-descripcion"] = "Se le considera el padre de los mohanes. No le quieres enfadar porque llamará a todos sus descendientes para atacarte. No quedará nada en pie a su paso.";
		
		/*****************************
		* El Desgarrador de almas
		******************************/
		enemigosInfo["17-nombre"] = "El Desgarrador de almas";
		enemigosInfo["17-descripcion"] = "En raras ocasiones sucede algo extraordinario: el nacimiento del mohán desgarrador de almas. No dejes que te alcance porque antes que esta criatura termine con tu vida, se encargará de enjaular tu alma para darla como tributo a su creador. Y así,  quedarás perdido como la luz de una luciérnaga que es deborada por la inmensidad de la noche.";
		
		/*****************************
		* Duende Fenix
		******************************/
		enemigosInfo["18-nombre"] = "Duende Fénix guerrero ";
		enemigosInfo["18-descripcion"] = "Cerciórate de acabar con el duende fénix porque si dejas el mínimo rastro, este se levantará de sus cenizas y te acechará por siempre!.";
		
		/*****************************
		* Barbacoa asalto
		******************************/
		enemigosInfo["19-nombre"] = "Barbacoa de asalto";
		enemigosInfo["19-descripcion"] = "El alma errante viene por ti… Cuidado, quedarás atrapado en una trampa de guadua y cuerdas, su antiguo sepulcro!.";
		
		/*****************************
		* Sombrerón jefe
		******************************/
		enemigosInfo["20-nombre"] = "Sombrerón jefe";
		enemigosInfo["20-descripcion"] = "Pon mucha atención porque el sombrerón nunca anda solo. Su antiguo jefe deambula por las noches y a los hombres errantes los envuelve en su niebla y los conduce a la locura.";
		
		/******************************
		* Barbacoa maestra
		*******************************/
		enemigosInfo["21-nombre"] = "Barbacoa templario";
		enemigosInfo["21-descripcion"] = "Hay quienes aseguran que esta alma pertenece a un salvaje guerrero que desafío los designios de la Muerte. Aquel pobre hombre fue alcanzado por la barbacoa original en el lecho de su muerte y fue obligado a convertirse en un soldado del más allá...";
		
		/*****************************
		* Titán del Ruiz 
		******************************/
		enemigosInfo["22-nombre"] = "Titán del Ruiz";
		enemigosInfo["22-descripcion"] = "En las entrañas del volcán ruge una bestia hambrienta. Quiere devorarlo todo a su paso para calmar su sed infinita. Su vista esta nublada, solo se guía por los gritos y el miedo que desprenden los hombres al sentir su presencia.";
		
		/*****************************
		* Libélula de asedio
		******************************/
		enemigosInfo["23-nombre"] = "Libélula de asedio";
		enemigosInfo["23-descripcion"] = "Quizá te parezca una criatura encantadora, te equivocas… este insectoide hará que sus enjambres te invadan por el aire.";
		
		/*****************************
		* Duende de fuego
		******************************/
		enemigosInfo["24-nombre"] = "Duende de fuego";
		enemigosInfo["24-descripcion"] = "Quizá recuerdas a tu amigo el duende. Pues ahora tiene un baño de fuego y está listo a crear problemas!.";
		
		/*****************************
		* Libélula
		******************************/
		enemigosInfo["25-nombre"] = "Libélula";
		enemigosInfo["25-descripcion"] = "Ten cuidado con las nubes de este insectoide, perderás de vista tu defensa y pronto un enemigo más peligroso se colará por tus puerta.";
		
		/*****************************
		* Libélula negra
		******************************/
		enemigosInfo["26-nombre"] = "Libélula negra";
		enemigosInfo["26-descripcion"] = "Cuando ya están casi eliminados los enjambres, sientes una picadura terrible y el dolor se intensifica y poco a poco empiezas a verlo todo muy borroso. Ten cuidado que vienen más libélulas negras por ti!.";
		
		/*****************************
		* Duende Fénix líder ******************************/
		enemigosInfo["27-nombre"] = "Duende Fénix líder ";
		enemigosInfo["27-descripcion"] = "El duende fénix líder se ha enojado y ahora te complicará las cosas! Todo el que este a su alrededor será más difícil de derrotar porque este inquieto amigo, hará hasta lo imposible, por mantenerlos a todos con vida.";
		
		/*****************************
		* Barbacoa mago
		******************************/
		enemigosInfo["28-nombre"] = "Barbacoa mago";
		enemigosInfo["28-descripcion"] = "El errante mágico sale en luna llena y levanta a sus hermanos de la espesura del bosque. De lejos se escuchan las guaduas tronar como si fueran una cascada furiosa.";
		
		/*****************************
		* Orco de Piedra
		******************************/
		enemigosInfo["29-nombre"] = "Orco de Piedra minero";
		enemigosInfo["29-descripcion"] = "Hubiera sido mejor no despertarlo… El orco no descansará hasta atraparte. Invadirá y saqueará tu territorio. Y ten mucho cuidado porque su piel es áspera como su corazón.";
		
		/*****************************
		* Orco de Piedra Jefe
		******************************/
		enemigosInfo["30-nombre"] = "Orco de Piedra jefe";
		enemigosInfo["30-descripcion"] = "El orco jefe realmente está molesto. Ya te ha olfateado y empezará a acorralarte como una presa indefensa. Es mejor que te prepares porque  no se detendrá, así le pidas clemencia de rodillas.";
		
		/*****************************
		* Orco de piedra estratega
		******************************/
		enemigosInfo["31-nombre"] = "Orco de Piedra estratega";
		enemigosInfo["31-descripcion"] = "Este orco liderará a sus hermanos para no dejar a salvo ningún poblador. Una tormenta de piedra se avecina y no sabrás por donde entró.";
		
		/*****************************
		* Titán de tierra
		******************************/
		enemigosInfo["32-nombre"] = "Titán de tierra";
		enemigosInfo["32-descripcion"] = "Cuando la magia más poderosa es conjurada, surgen criaturas abominables. De las profundidades sale el titán de tierra a causar terror, caos y desolación. La tierra ruge y se estremece con la furia del coloso.";
		
		/*****************************
		* Mohán montañez
		******************************/
		enemigosInfo["33-nombre"] = "Mohán montañez";
		enemigosInfo["33-descripcion"] = "El mohán montañés no quiere ser perturbado! Su violencia se desata con todo aquel que quiera perturbar su estado de hibernación.";

		/*****************************
		* Hojarasquin rastrero 
		******************************/
		enemigosInfo["34-nombre"] = "Hojarasquín rastrero";
		enemigosInfo["34-descripcion"] = "No olvides llevar a tus exploradores al campo, no querras pisar una trampa que ha fabricado el hojarasquin rastrero. Las hojas esparcidas en la tierra cubrirán la trampa y nadie te podrá prestar ayuda.";
		
		/*****************************
		* Mohán Herbarea
		******************************/
		enemigosInfo["35-nombre"] = "Mohán herbolario";
		enemigosInfo["35-descripcion"] = "Al mohán herboreo pocas veces se le ve. Por lo general está ocupado abasteciendose para llevar sus alimentos a la cueva y pasar largas temporadas alejadas del mundo exterior. Es difícil verle por lo que es complicado detener con éxito su avance.";
		
		/*****************************
		* La llorona
		******************************/
		enemigosInfo["36-nombre"] = "La llorona";
		enemigosInfo["36-descripcion"] = "La llorona está furiosa porque no encuentra a su hijo. ¡No te dejes ver! Ella no te hará ningún reclamo, simplemente te arrojará al rio.";
		
		/*****************************
		* La llorona castigadora
		******************************/
		enemigosInfo["37-nombre"] = "La llorona castigadora";
		enemigosInfo["37-descripcion"] = "La llorona castigadora ha dejado de lamentarse y ahora solo quiere encontrar al hombre que la hizo sufrir y que se ha quedado con su hijo. ¡Ten cuidado, ella te doblegará hasta que le cuentes el paradero de su pequeño, o quizá, solo acabe contigo!.";
		
		/*****************************
		* La llorona falsa
		******************************/
		enemigosInfo["38-nombre"] = "La llorona desolada";
		enemigosInfo["38-descripcion"] = "La llorona desolada busco en todos los rincones del bosque, alguna señal de su hijo  y si te encuentra te compartirá su locura.";

		/*****************************
		* Hojarasquin ardiente
		******************************/
		enemigosInfo["39-nombre"] = "Hojarasquín abrasador";
		enemigosInfo["39-descripcion"] = "Los árboles se estrecharán cada vez más. El hojarasquín te ha tendido una trampa, ¡Ha llegado el ultimo abrazo sofocante y letal!.";
		
		/*****************************
		* Fauno montura
		******************************/
		enemigosInfo["40-nombre"] = "Fauno de acecho";
		enemigosInfo["40-descripcion"] = "Y tú que creías  que habías encontrado un siervo para la cena de tus tropas. Te equivocas, ¡tú eres la presa!.";
		
		/*****************************
		* El patetarro
		******************************/
		enemigosInfo["41-nombre"] = "El patetarro";
		enemigosInfo["41-descripcion"] = "La pata sola tiene un compañero que no querrás conocer: es el patetarro. Con su pata de guadua se acerca y te contamina con sus toxinas que no dejan florecer la tierra. Te iras apagando lentamente consumido en su hiel.";
		
		/*****************************
		* Fauno Furioso
		******************************/
		enemigosInfo["42-nombre"] = "Fauno de lluvia";
		enemigosInfo["42-descripcion"] = "La lluvia no cesa y en medio de la tierra que se desprende por los grandes chorros de agua, está el fauno esperando para embestirte y tirarte al fondo del abismo.";
		
		/*****************************
		* Fauno Maldito
		******************************/
		enemigosInfo["43-nombre"] = "Fauno antiguo";
		enemigosInfo["43-descripcion"] = "El fauno antiguo ha llegado, otros que han estado ocultos lo seguirán. Su ejército saldrá como una estampida de equinos dispuestos a embestir y desterrar a todos los pobladores.";
		
		/*****************************
		* Pantetarro Nativo
		******************************/
		enemigosInfo["44-nombre"] = "El patetarro negro";
		enemigosInfo["44-descripcion"] = "El patetarro negro vive en la espesura del bosque. Es letal con los pobladores que se atreven a tomar los recursos naturales de su zona. Crea espejismos y cuando los pobladores salen del embrujo se dan cuenta que son prisioneros en oscuras y  peligrosas cavernas.";
		
		/*****************************
		* Pantetarro Lava
		******************************/
		enemigosInfo["45-nombre"] = "El patetarro rojo";
		enemigosInfo["45-descripcion"] = "El patetarro rojo vive en las entrañas de la montaña. Es letal con los pobladores que se atreven a hurgar las cavernas en busca de piedras preciosas. Crea espejismos y cuando los pobladores salen del embrujo se dan cuenta que son prisioneros en minas bañadas en lava hirviente.";
		
		/*****************************
		* Hojarasquin
		******************************/
		enemigosInfo["46-nombre"] = "Hojarasquín";
		enemigosInfo["46-descripcion"] = "El bosque se cierra y las raíces de los arboles te alcanzan y te paralizan. Unas raices te jalan para un lado y las otras para el otro. Estas en graves aprietos, el hojarasquin te ha encontrado.";
		
		/*****************************
		* Libélula envenenadora
		******************************/
		enemigosInfo["47-nombre"] = "Libélula mortal";
		enemigosInfo["47-descripcion"] = "Esto es pan comido! De un rápido golpe todas las libélulas van cayendo. De repente sientes una terrible ponzoña en tu cuerpo y tu corazón se debilita y estas a punto de perder el conocimiento. Reza para que te traigan rápido el antídoto. La libélula mortal te tiene en sus brazos.";
		
		/*****************************
		* Madre Monte
		******************************/
		enemigosInfo["48-nombre"] = "Madre Monte";
		enemigosInfo["48-descripcion"] = "La madre monte era una antigua hechicera como HUNSAHUA. Su corazón se tiñe de negro y se cuerpo se transforma en una bestia irreconocible. Aúlla como un lobo herido y se mueve ágilmente por las montañas como una mantis que acecha su presa. Su camuflaje es perfecto. Ten cuidado que la madremonte te atrapa como una araña que enrreda a su presa en su  invisible telaraña.";
		
		/*****************************
		* Hojarasquíln de asedio
		******************************/
		enemigosInfo["49-nombre"] = "Hojarasquin del monte";
		enemigosInfo["49-descripcion"] = "No busques refugio en la montaña porque las lianas se enredan en tu cuello y te elevan por encima de las copas. El hojarasquin montañés te tiene listo para ser devorado.";
		
		/*****************************
		* Titán del rayo
		******************************/
		enemigosInfo["50-nombre"] = "Titán del rayo";
		enemigosInfo["50-descripcion"] = "Los vientos chocan y forman ráfagas huracanadas. Se avecina el titán rayo para sembrar el miedo. Está en todas partes y su ira se descarga en medio de rayos que golpean y retumban de manera continua en la tierra. Es difícil verle porque se oculta en medio de las nubes que sirven de cortina para su inclemente embestida.";

		/*****************************
		* La patasola
		******************************/
		enemigosInfo["51-nombre"] = "La patasola";
		enemigosInfo["51-descripcion"] = "No hay refugio para los que huyen de la patasola. Sus gritos se escuchan en todos los rincones. Ocúltate porque viene por ti. Haz que la luz brille y así ella deberá huir a las entrañas del bosque.";
		
		/*****************************
		* Patasola furiosa
		******************************/
		enemigosInfo["52-nombre"] = "La patasola furiosa";
		enemigosInfo["52-descripcion"] = "La patasola está furiosa y su paso se siente cada vez más cerca. Su pezuña te aplastara.";
		
		/*****************************
		* Patasola cabra
		******************************/
		enemigosInfo["53-nombre"] = "La patasola del monte";
		enemigosInfo["53-descripcion"] = "la pata sola de monte es aún más terrorífica. Su sonido perturbador te hará perder la razón. Poco a poco te adentrarás en el bosque y cuando vuelvas abrir los ojos te encontrarás en la madriguera de este aterrador ser.";
		
		/*****************************
		* Huansahua
		******************************/
		enemigosInfo["54-nombre"] = "Huansahua";
		// Index 54 is the highest written, so valid numeric prefixes run from 1 to 54 in both
		// branches.
		enemigosInfo["54-descripcion"] = "HUNSAHUA se ha convertido en un magnifico coloso pero su magia es inestable. La energía de la naturaleza ha hecho que su cuerpo tome la apariencia de las bestias que alguna vez invocó. Su cuerpo empieza a tornarse de repente en una masa rocosa y sus brazos se vuelven unas horribles tenazas que amenazan con destruirlo todo a su paso.";
		} else {
		/*****************************
		* Duende Bromista
		******************************/
		enemigosInfo["1-nombre"] = "Prankster goblin";
		// The English branch uses the same numbering as the Spanish one, so a key like "22-nombre"
		// addresses the same enemy slot in either language. Some names, such as index 13 and index
		// 54, are the same text in both.
		enemigosInfo["1-descripcion"] = "This small and perverse creature inhabits dark and inaccessible places of the woods. it brings disorder and disruption. it moves in large groups.";
		
		/*****************************
		* Duende Saboteador
		******************************/
		enemigosInfo["2-nombre"] = "Saboteur goblin";
		enemigosInfo["2-descripcion"] = "Like its brother, “the prankster”, this goblin wants to alter everything. it causes chaos and, as hordes of these little ones grow, the more likely it becomes to confuse the defense and sneak in some unwanted guests.";
		
		/*****************************
		* Duende Mordelón
		******************************/
		enemigosInfo["3-nombre"] = "Biter goblin  ";
		enemigosInfo["3-descripcion"] = "This goblin is a strange mixture of biter and furious creatures. when feeling attacked, its face turns red with anger and nibbles even faster.";
		
		/*****************************
		* Duende Odioso
		******************************/
		enemigosInfo["4-nombre"] = "hateful goblin";
		enemigosInfo["4-descripcion"] = "This hostile visitor contaminates everything with its poisonous breath. beware! you must hurry before this and its brothers weaken the defense structures.";
		
		/*****************************
		* Mohán guerrero
		******************************/
		enemigosInfo["5-nombre"] = "warrior mohan";
		enemigosInfo["5-descripcion"] = "Mohan is a hermit who by his abandonment became a grumpy monster. but make no mistake; he has the force of a bison!.";
		
		/*****************************
		* Duende Gruñón 
		******************************/
		enemigosInfo["6-nombre"] = "Grumpy troll";
		enemigosInfo["6-descripcion"] = "Like its siblings, this little one is elusive and mischievous, but you should be careful; when angry, it runs wildly like a raging bull.";
		
		/*****************************
		* Duende Cansón
		******************************/
		enemigosInfo["7-nombre"] = "Annoying goblin";
		enemigosInfo["7-descripcion"] = "This goblin is a troublemaker by nature. be careful because it can confuse you and when you least expect it, it will be taking down you gates.";
		
		/*****************************
		* Mohán Destructor
		******************************/
		enemigosInfo["8-nombre"] = "Destroyer mohan";
		enemigosInfo["8-descripcion"] = "Sometimes, the alpha mohan meets with others of his own kind and invites them for destruction. they may seem clumsy, but their blows are heavy as rocks.";
		
		/*****************************
		* La bruja
		******************************/
		enemigosInfo["9-nombre"] = "Witch";
		enemigosInfo["9-descripcion"] = "A flying specter of the night that haunts the people of the region.";
		
		/*****************************
		* La bruja selvática
		******************************/
		enemigosInfo["10-nombre"] = "Jungle witch";
		enemigosInfo["10-descripcion"] = "This witch inhabits the dense jungle, but when her sisters call, she is ready to haunt the people.";
		
		/*****************************
		* Bruja del lago
		******************************/
		enemigosInfo["11-nombre"] = "Witch of the lake";
		enemigosInfo["11-descripcion"] = "This bitter creature despises her own ugliness. she hates the beautiful women of the region, as she blames them for her own lack of beauty. besides, she hints that some of those women took away her one true love.";
		
		/*****************************
		* Mohán devastador
		******************************/
		enemigosInfo["12-nombre"] = "Soul reaper mohan";
		enemigosInfo["12-descripcion"] = "The soul reaper mohan is a strange hybrid: half mohan half rock beast. his strength is extraordinary. his body is impenetrable. you better be careful with his iron fists!";

		/*****************************
		* El sombrerón
		******************************/
		enemigosInfo["13-nombre"] = "Sombrerón";
		enemigosInfo["13-descripcion"] = "In dark nights, everyone is afraid to meet him. the fog that surrounds him leaves blind to those who dare to rebuke him.";

		/*****************************
		* El sombrerón furioso
		******************************/
		enemigosInfo["14-nombre"] = "Furious sombrerón";
		enemigosInfo["14-descripcion"] = "The man who never rested, even after his death! guaduas and ropes creak and a distant glitter shines through the woods.";
		
		/*****************************
		* Bruja Monte león
		******************************/
		enemigosInfo["15-nombre"] = "Witch of monte leon";
		enemigosInfo["15-descripcion"] = "They call it 'the white witch' and everyone who sees gets their heart frozen. the lore says she drowned in a spring deep in the wilderness. everyone is afraid to freeze to death before her sinister look.";
	
		/*****************************
		* Mohán rojo
		******************************/
		enemigosInfo["16-nombre"] = "Chief mohan";
		enemigosInfo["16-descripcion"] = "He is considered the father of the mohans. you do not want to anger him because he will summon all of his descendants to attack. nothing will be left standing in his path.";
		
		/*****************************
		* El Desgarrador de almas
		******************************/
		enemigosInfo["17-nombre"] = "Soul wrenching";
		enemigosInfo["17-descripcion"] = "On rare occasions something extraordinary happens: the birth of a soul-wrenching mohan. do not let him get you because, before this creature is done with your life, he will take a care of caging your soul to give it as a tribute to his creator. and so, you will be lost as the light of a firefly that is swallowed by the immensity of the night.";
		
		/*****************************
		* Duende Fenix
		******************************/
		enemigosInfo["18-nombre"] = "Phoenix goblin warrior";
		enemigosInfo["18-descripcion"] = "Make sure to end the phoenix goblin because if you leave the slightest trace, it will rise from the ashes and haunt you forever!";
		
		/*****************************
		* Barbacoa asalto
		******************************/
		enemigosInfo["19-nombre"] = "Assault barbacoa";
		enemigosInfo["19-descripcion"] = "The wandering soul is coming for you... watch out! you'll be caught in a trap of guadua and ropes, his former grave!";
		
		/*****************************
		* Sombrerón jefe
		******************************/
		enemigosInfo["20-nombre"] = "Chief sombrerón";
		enemigosInfo["20-descripcion"] = "Pay close attention because the sombrerón never walks alone. his former boss lurks in the dark and wraps wandering men in his mist and leads them to madness.";
		
		/******************************
		* Barbacoa maestra
		*******************************/
		enemigosInfo["21-nombre"] = "Templar barbacoa";
		enemigosInfo["21-descripcion"] = "Some say that this soul belongs to a fierce warrior who challenged the designs of death. the poor man was struck by the original barbacoa in his deathbed of and was forced to become a soldier of the afterlife ...";
		
		/*****************************
		* Titán del Ruiz 
		******************************/
		enemigosInfo["22-nombre"] = "Ruiz titan";
		enemigosInfo["22-descripcion"] = "Within the bowels of the volcano roars a hungry beast. it wants to devour everything in its path to quench its endless thirst. its eyesight is blurry, guided only by the cries and fear that men feel in its presence.";
		
		/*****************************
		* Libélula de asedio
		******************************/
		enemigosInfo["23-nombre"] = "Siege dragonfly";
		enemigosInfo["23-descripcion"] = "It may seem like a lovely creature; you're wrong...this insectoid will make its swarms invade through the air.";
		
		/*****************************
		* Duende de fuego
		******************************/
		enemigosInfo["24-nombre"] = "Fire goblin";
		enemigosInfo["24-descripcion"] = " You may remember our friend the goblin. well, now it has a bath of fire and is ready to cause trouble!";
		
		/*****************************
		* Libélula
		******************************/
		enemigosInfo["25-nombre"] = "Dragonfly";
		enemigosInfo["25-descripcion"] = "Beware the clouds of this insectoid; you will lose sight of your defense and a more dangerous enemy will soon slip through your gates.";
		
		/*****************************
		* Libélula negra
		******************************/
		enemigosInfo["26-nombre"] = "Black dragonfly";
		enemigosInfo["26-descripcion"] = "When the swarms are almost eradicated, you will feel a terrible sting and the pain will intensify and you will gradually begin to see everything very blurry. watch out; more black dragonflies are coming for you!.";
		
		/*****************************
		* Duende Fénix líder ******************************/
		enemigosInfo["27-nombre"] = "Chief phoenix goblin";
		enemigosInfo["27-descripcion"] = "The chief phoenix goblin is angry and now it will give you more trouble! everyone around it will be more difficult to defeat because this restless friend will do the impossible to keep them all alive.";
		
		/*****************************
		* Barbacoa mago
		******************************/
		enemigosInfo["28-nombre"] = "Magician barbacoa";
		enemigosInfo["28-descripcion"] = "The magical wanderer comes out in full moon and rises his brothers from the deep of the woods. you can hear the guaduas crack and rumble in the distance as if they were a raging waterfall.";
		
		/*****************************
		* Orco de Piedra
		******************************/
		enemigosInfo["29-nombre"] = "Mining stone orc";
		enemigosInfo["29-descripcion"] = "It would have been better not to awake him ... the orc will not rest until it gets you. it will invade and plunder your territory. and be careful because its skin is as rough as his heart.";
		
		/*****************************
		* Orco de Piedra Jefe
		******************************/
		enemigosInfo["30-nombre"] = "Chief stone orc";
		enemigosInfo["30-descripcion"] = "The chief orc really is upset. it has already sensed your smell and it will corner you like a defenseless prey. you better get ready because it will not stop; not even if you ask him on your knees for mercy.";
		
		/*****************************
		* Orco de piedra estratega
		******************************/
		enemigosInfo["31-nombre"] = "Strategist stone orc";
		enemigosInfo["31-descripcion"] = "This orc will lead its brothers not to let any settler safe. a storm of stones is coming and you will not know from where it entered.";
		
		/*****************************
		* Titán de tierra
		******************************/
		enemigosInfo["32-nombre"] = "Titan of the earth";
		enemigosInfo["32-descripcion"] = "When the most powerful magic is conjured, abominable creatures emerge. from the depths comes the titan of the earth to cause terror, chaos and desolation. the earth rumbles and trembles with the rage of this colossus.";
		
		/*****************************
		* Mohán montañez
		******************************/
		enemigosInfo["33-nombre"] = "Mohan of the mountains";
		enemigosInfo["33-descripcion"] = "The mohan of the mountains does not want to be disturbed! his violence is unleashed with anyone who wants to disturb his hibernation.";

		/*****************************
		* Hojarasquin rastrero 
		******************************/
		enemigosInfo["34-nombre"] = "Creeping hojarasquín";
		enemigosInfo["34-descripcion"] = "Do not forget to bring your scouts to the countryside; you will not want to step on one of the traps of the creeping hojarasquin. leaves scattered on the ground will cover the trap and no one will be able to help you.";
		
		/*****************************
		* Mohán Herbarea
		******************************/
		enemigosInfo["35-nombre"] = "Herbalist mohan";
		enemigosInfo["35-descripcion"] = "This mohan is rarely seen.  he is usually busy stocking up to take his food to the cave and spend long periods away from the outside world. it is hard to see him, which makes it difficult to successfully stop his advance.";
		
		/*****************************
		* La llorona
		******************************/
		enemigosInfo["36-nombre"] = "Weeping woman";
		enemigosInfo["36-descripcion"] = "She is furious because she cannot find her child. do not let her see you! she will not do you any claim; she will simply throw into the river.";
		
		/*****************************
		* La llorona castigadora
		******************************/
		enemigosInfo["37-nombre"] = "Punishing weeping woman";
		enemigosInfo["37-descripcion"] = "The punishing weeping woman is done wailing and now she just wants to find the man who made her suffer and who has taken her child away. be careful; she will bend you and break you until you tell her the whereabouts of her little one, or maybe she will just finish with you!";
		
		/*****************************
		* La llorona falsa
		******************************/
		enemigosInfo["38-nombre"] = "Desolate weeping woman";
		enemigosInfo["38-descripcion"] = "She looks in every corner of the woods for any sign of her son and if she finds you, she will share her madness with you.";

		/*****************************
		* Hojarasquin ardiente
		******************************/
		enemigosInfo["39-nombre"] = "Embracing hojarasquín";
		enemigosInfo["39-descripcion"] = "The trees will tighten more and more. the hojarasquín has set the trap. the last suffocating and deadly embrace has arrived!";
		
		/*****************************
		* Fauno montura
		******************************/
		enemigosInfo["40-nombre"] = "Stalking faun";
		enemigosInfo["40-descripcion"] = "And you thought you had found a deer for the dinner of your troops…you are wrong; you are the prey.";
		
		/*****************************
		* El patetarro
		******************************/
		enemigosInfo["41-nombre"] = "Patetarro";
		enemigosInfo["41-descripcion"] = "The patasola has a partner you will not want to meet: is the patetarro. with his foot of guadua, he is coming and he will contaminate you with his toxins that keep the earth from flourishing. you will die slowly consumed in his gall.";
		
		/*****************************
		* Fauno Furioso
		******************************/
		enemigosInfo["42-nombre"] = "Rain faun";
		enemigosInfo["42-descripcion"] = "The rain continues in the midst of the earth, and emerging from big blasts of water is the faun, waiting for tackle you and throw you into the abyss.";
		
		/*****************************
		* Fauno Maldito
		******************************/
		enemigosInfo["43-nombre"] = "Ancient faun";
		enemigosInfo["43-descripcion"] = "The ancient faun has come. others who had remained hidden will follow. his army will come like a stampede of horses ready to attack and banish all the residents.";
		
		/*****************************
		* Pantetarro Nativo
		******************************/
		enemigosInfo["44-nombre"] = "Black patetarro";
		enemigosInfo["44-descripcion"] = "He lives in the dense forest. he is deadly to people who dare to take the natural resources of the area. he creates mirages and when people come out of the spell they realize they are prisoners in dark and dangerous caves.";
		
		/*****************************
		* Pantetarro Lava
		******************************/
		enemigosInfo["45-nombre"] = "Red patetarro";
		enemigosInfo["45-descripcion"] = "He lives in the bowels of the mountain. he is deadly to people who dare to rush into the caves in search of precious stones. he creates mirages and when people come out of the spell they realize they are prisoners in mines dipped in boiling lava.";
		
		/*****************************
		* Hojarasquin
		******************************/
		enemigosInfo["46-nombre"] = "Hojarasquín";
		enemigosInfo["46-descripcion"] = "The forest closes and the roots of the trees reach you and paralyze you. some roots pull you to one side and others to the other. you are in serious trouble; the hojarasquin has found you.";
		
		/*****************************
		* Libélula envenenadora
		******************************/
		enemigosInfo["47-nombre"] = "Deadly dragonfly";
		enemigosInfo["47-descripcion"] = "This is a breeze! with a quick blow all dragonflies are falling. suddenly, you feel a terrible sting in your body and your heart weakens you and are about to lose consciousness. pray that they bring the antidote faster. the deadly dragonfly has you in its power.";
		
		/*****************************
		* Madre Monte
		******************************/
		enemigosInfo["48-nombre"] = "Madre Monte";
		enemigosInfo["48-descripcion"] = "She was an ancient hag like hunsahua. her heart is tainted in black and her body becomes an unrecognizable beast. she howls like a wounded wolf and moves nimbly through the mountains like a mantis stalking its prey. her camouflage is perfect. beware because the madremonte grabs you like a spider that ravels its prey in its invisible web.";
		
		/*****************************
		* Hojarasquíln de asedio
		******************************/
		enemigosInfo["49-nombre"] = "Hojarasquin of the mountains";
		enemigosInfo["49-descripcion"] = "Seek no refuge in the mountains because the vines get tangled around your neck and take you up above the treetops. the hojarasquin of the mountains has you ready to be devoured.";
		
		/*****************************
		* Titán del rayo
		******************************/
		enemigosInfo["50-nombre"] = "Titan of the lightning";
		enemigosInfo["50-descripcion"] = "The winds collide and form hurricane gusts. the titan of the lightning is coming to sow fear. it is everywhere and its anger is unleashed amid thunderbolts that hit and resound continuously in the earth. it is difficult to see it because it is hidden amid the clouds that serve as shade for its harsh onslaught.";

		/*****************************
		* La patasola
		******************************/
		enemigosInfo["51-nombre"] = "Patasola";
		enemigosInfo["51-descripcion"] = "No haven for those running away from her. her cries are heard in every corner. hide yourself because she is coming for you. make that light shine so she must flee into the bowels of the woods.";
		
		/*****************************
		* Patasola furiosa
		******************************/
		enemigosInfo["52-nombre"] = "Rabid patasola";
		enemigosInfo["52-descripcion"] = "She is furious and her step feels closer every time. her hoof will crush you.";
		
		/*****************************
		* Patasola cabra
		******************************/
		enemigosInfo["53-nombre"] = "Patasola of the mountain";
		enemigosInfo["53-descripcion"] = "She is even more terrifying. her disturbing sound will make you lose your mind. little by little you will enter into the woods and in the blink of an eye you will find yourself in the den of this terrifying creature.";
		
		/*****************************
		* Huansahua
		******************************/
		enemigosInfo["54-nombre"] = "Huansahua";
		// The English branch ends at index 54 as well, so no key is left over from a previous
		// Spanish call.
		enemigosInfo["54-descripcion"] = "He has become an impressive colossus, but his magic is unstable. the power of nature has made his body take the appearance of the beasts he once invoked. his body suddenly starts to become a rocky mass and his arms become horrible pincers that threaten to destroy everything in his path.";
		}
		
		// Unlike the other lookups, a missing key is checked here: the indexer's null becomes
		// string.Empty, so "0-nombre" or "55-descripcion" return "" instead of throwing.
		return enemigosInfo[key] != null ? enemigosInfo[key].ToString() : string.Empty;
	}
}
