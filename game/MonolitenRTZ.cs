/*
 * Holds four separate counters, oil to oil4. Callers raise each one through its matching Add
 * method, and all four persist through Save and Load.
 */
using UnityEngine;


public class MonolitenRTZ : SaveAbleObject {
    [SerializeField] public float oil;
    public float oil2;
    public float oil3;
    public float oil4;
    
    public void AddOil(float oil) {
        this.oil += oil;
    }
    public void AddOil2(float oil2) {
        this.oil2 += oil2;
    }

        public void AddOil3(float oil3) {
        this.oil3 += oil3;
    } 

     public void AddOil4(float oil4) {
        this.oil4 += oil4;
    }

   

  
        public override void Save(int id)
    {
        


        // Joined with underscores in this order; Load reads them back from indices 4 to 7 in the
        // same order.
        saveStats =
            oil.ToString() + "_" +
            oil2.ToString() + "_" +
            oil3.ToString() + "_" +
           oil4.ToString();
         
            
            base.Save(id);
    }

    public override void Load(string[] values)
    {
        oil = float.Parse (values[4]);
        oil2 = float.Parse (values[5]);
        oil3 = float.Parse (values[6]);
        oil4 = float.Parse (values[7]);

        base.Load(values);
    }

   
		

    
}
