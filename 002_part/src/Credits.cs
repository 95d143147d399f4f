/*
 * Scenery that shows a title and a name, with mirrored copies of both, and cycles the name through
 * a comma-separated list every two seconds. Awake builds the mirrored copies, Start splits
 * nameList and starts CycleNames, and SwapName draws the next entry and applies any size prefix.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Credits : Stuff
{

    public string credTitle;
    public float titleScale = 1f;
    public string credName;
    public float nameScale = 1f;
    public TextMesh titleCred;
    public TextMesh titleCred2;
    public TextMesh nameCred;
    public TextMesh nameCred2;

    public string nameList;

    ArrayList names;
    public ArrayList randNames = new ArrayList();

    public override void Awake()
    {
        scenery = true;

        titleCred2 = (TextMesh)GameObject.Instantiate(titleCred);
        titleCred2.transform.parent = transform;
        titleCred2.transform.localPosition = titleCred.transform.localPosition;
        titleCred2.transform.localRotation = titleCred.transform.localRotation;

        // The copy sits at the original's position with x and z negated, mirrored through the
        // local origin in the horizontal plane, and its rotation is reset.
        float temp = titleCred2.transform.localPosition.x * -1;
        Vector3 temp2 = titleCred2.transform.localPosition;
        temp2.x = temp;
        titleCred2.transform.localPosition = temp2;

        temp = titleCred2.transform.localPosition.z * -1;
        temp2 = titleCred2.transform.localPosition;
        temp2.z = temp;
        titleCred2.transform.localPosition = temp2;
        titleCred2.transform.localRotation = Quaternion.Euler(0, 0, 0);

        nameCred2 = (TextMesh)GameObject.Instantiate(nameCred);
        nameCred2.transform.parent = transform;
        nameCred2.transform.localPosition = nameCred.transform.localPosition;
        nameCred2.transform.localRotation = nameCred.transform.localRotation;

        temp = nameCred2.transform.localPosition.x * -1;
        temp2 = nameCred2.transform.localPosition;
        temp2.x = temp;
        nameCred2.transform.localPosition = temp2;

        temp = nameCred2.transform.localPosition.z * -1;
        temp2 = nameCred2.transform.localPosition;
        temp2.z = temp;
        nameCred2.transform.localPosition = temp2;
        nameCred2.transform.localRotation = Quaternion.Euler(0, 0, 0);
    }

    public override void Start()
    {
        if (nameList.Length > 0)
        {
            // Splitting on commas keeps empty entries, so a trailing comma yields an empty name.
            names = new ArrayList(nameList.Split(char.Parse(",")));
            StartCoroutine(CycleNames());
        }
    }

    public virtual IEnumerator CycleNames()
    {
        // Starting above 2 makes the first swap happen on the first frame; after that, a swap
        // happens each time more than two seconds pass.
        float count = 3;

        while (true)
        {
            count += Time.deltaTime;

            if (count > 2)
            {
                count = 0;
                SwapName();
            }

            yield return null;
        }
    }

    public virtual void SwapName()
    {
        // Refills from the full list once every entry has been shown; the second check covers an
        // empty list.
        if (randNames.Count == 0) randNames = new ArrayList(names);

        if (randNames.Count == 0) return;

        // The index is always 0, so names appear in list order.
        int randIndex = 0;

        string n = (string)randNames[randIndex];

        randNames.RemoveAt(randIndex);

        Vector3 nameScale = new Vector3(1, 1, 1);

        // The double-star prefix is tested first because a name starting with two stars also
        // starts with one; such an entry loses both stars and shows at 0.6 scale, and a
        // single-star one at 0.75.
        if (n.StartsWith("**"))
        {
            nameScale *= 0.6f;
            n = n.Substring(2, n.Length - 2);
        }
        else if (n.StartsWith("*"))
        {
            nameScale *= 0.75f;
            n = n.Substring(1, n.Length - 1);
        }

        nameCred.transform.localScale = nameScale;
        nameCred.text = n;
     
        nameCred2.transform.localScale = nameScale;
        nameCred2.text = n;
    }



    public override bool RandomRotation()
    {
        return false;
    }

    public override bool CanSell() { return false; }

    public virtual void Main() { }
}
