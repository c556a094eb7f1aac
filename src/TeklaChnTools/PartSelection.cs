/*
 * Collects the objects currently selected in the Tekla model that are of type U, and skips objects
 * of other types. It appends them to the caller's list without clearing it first, so earlier
 * contents stay.
 */
using System.Collections.Generic;

using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Datatype;

namespace TeklaChnTools
{
    class PartSelection
    {
        public static void GetSelectedObjects<U>(List<U> objectList) where U : class
        {
            ModelObjectEnumerator modelObjEnum = new ModelObjectSelector().GetSelectedObjects();
            while (modelObjEnum.MoveNext())
            {
                if (modelObjEnum.Current is U)
                {
                    objectList.Add(modelObjEnum.Current as U);
                }
            }
        }
    }
}
