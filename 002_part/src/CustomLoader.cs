/*
 * Loads 19 colours at startup from a text file of caret-separated RGB lines, or from a built-in
 * default list, and publishes them through static fields. Awake fills the defaults first, and
 * LoadCustomFiles then reads the file, turns each line into an opaque Color with channels clamped
 * to 0..1, and splits the result into six vector colours, three single colours and ten entity
 * colours. The component calls DontDestroyOnLoad on itself, so it survives scene loads.
 */
using UnityEngine;
using Boo.Lang;
using System.IO;
using System;
using System.Globalization;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class CustomLoader : MonoBehaviour {

    public static bool useCustomColors = true;
    /// <summary>
    /// Relative path, so it is resolved against the process working directory.
    /// </summary>
    private string custColors = "customcolors.txt";
    /// <summary>
    /// The defaults are in slot order: entries 0-5 fill vecColors, 6-8 fill the three single
    /// colours, and 9-18 fill entColors.
    /// </summary>
    private Array defArray = new Array();
    
    public static Color[] vecColors;
    public static Color turColor;
    public static Color traColor;
    public static Color strColor;
    public static Color[] entColors;
    
    private bool err;
    
    public virtual void Awake () {
        DontDestroyOnLoad(this);
        // The defaults must exist before LoadCustomFiles runs, because every failure path there
        // substitutes defArray.
        InitializeDefaultArray();
        LoadCustomFiles();
    }
    
    public virtual void LoadCustomFiles () {
        Array tmp;
        if (File.Exists(custColors))
        {
            tmp = new Array();
            StreamReader fil = new StreamReader(custColors);
            
            try
            {
                // Reads exactly 19 lines, one per colour slot; once the file ends, ReadLine
                // returns null.
                for (int i=0; i<19; i++)
                {
                    string opt = fil.ReadLine();
                    tmp.Add(opt);
                }
            }
            catch(Exception e)
            {
                // A read error discards any lines already read and uses the whole default list.
                err = true;
                tmp = defArray;
            }
        }
        else tmp = defArray;
        
        if (err) tmp = defArray;
        
        // The colours are built from tmp, which holds either the custom values or the defaults.
        Color[] tColors = ConvertArrayToColor(tmp);
        
        vecColors = new Color[6];
        for (int i=0; i<6; i++)
            vecColors[i] = tColors[i];
        
        turColor = tColors[6];
        traColor = tColors[7];
        strColor = tColors[8];
        
        entColors = new Color[10];
        for (int i=9; i<19; i++)
            entColors[i-9] = tColors[i];
        
        useCustomColors = true;
    }
    
    private void InitializeDefaultArray () {
        defArray.Clear();
        
        defArray.Add("1^0^0");
        defArray.Add("0.45^0^1");
        defArray.Add("1^0.5^0");
        defArray.Add("0^0.75^0");
        defArray.Add("0.3^0.35^0.3");
        defArray.Add("0.4^0.3^.05");
        defArray.Add("0.4^0.6^0.8");
        defArray.Add("0.8^0.3^0.2");
        defArray.Add("0.4^0.6^0.4");
        
        defArray.Add("1^0^0");
        defArray.Add("0^1^0");
        defArray.Add("0^0^1");
        defArray.Add("1^1^0");
        defArray.Add("1^0^1");
        defArray.Add("0^1^1");
        defArray.Add("1^0.5^0");
        defArray.Add("0^0.5^0.25");
        defArray.Add("0.5^0^1");
        defArray.Add("0.5^0.5^0.5");
    }
    
    private Color[] ConvertArrayToColor (Array a) {
        
        Color[] col = new Color[19];
        for (int i=0; i<19; i++)
        {
            Vector3 trip = new Vector3(0F,0F,0F);
            // A slot beyond the length of the list sets err.
            if(a.length > i)
            {
                string ln = a[i] as string;
                
                // Example: "0.45^0^1" splits into three fields giving (0.45, 0, 1), and "2^-1^0.5"
                // clamps to (1, 0, 0.5); InvariantCulture makes "." the decimal separator on every
                // locale.
                string[] l = ln.Split("^"[0]);
                
                // Fewer than three fields sets err, and fields after the third are ignored.
                if (l.Length > 2)
                {
                    trip.x = Mathf.Clamp01(float.Parse(l[0] as string, CultureInfo.InvariantCulture));
                    trip.y = Mathf.Clamp01(float.Parse(l[1] as string, CultureInfo.InvariantCulture));
                    trip.z = Mathf.Clamp01(float.Parse(l[2] as string, CultureInfo.InvariantCulture));
                }
                else
                {
                    err = true;
                    trip = (Vector3)defArray[i];
                }
            }
            else
            {
                err = true;
                trip = (Vector3)defArray[i];
            }
            
            // Alpha is always 1.
            col[i] = new Color(trip.x, trip.y, trip.z, 1F);
        }
        
        return col;
    }
    
    
    public virtual void Main () {
    }
}
