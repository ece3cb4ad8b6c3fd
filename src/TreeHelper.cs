/*
 * TreeHelper pairs a Parameter with a SuperGrid GridRow, and ParameterGroup collects such pairs
 * under an integer Level.
 */
using System.Collections.Generic;
using ParameterHelper;
using DevComponents.DotNetBar.SuperGrid;

namespace Plugin.ParameterSetting
{
   public class TreeHelper
    {
       public ParameterHelper.Parameter parameter;
       public GridRow gridRow;    
    }

   public class ParameterGroup
   {
       public int Level { get; set; }
       public List<TreeHelper> ListPar { get; set; }
   }
}
