using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /**
   * <p>
   * This plugin executes an MDDriver. You can either load a trajectory  file or execute a molecular
   * dynamics simulation using the MMFF94s forcefield. The driver can save the structures during
   * the execution, display an arrow plot of the movement of the selected atoms and set global or
   * local constraints during the execution. You can display an arrow plot of the selected atoms,
   * when there is a trajectory file or during the dynamics. The arrows represent the direction and
   * the lengths of the atoms.
   *
   * <p>
   * A temperature profile determines the temperature at every step. The actual temperature is
   * calculated and saved in the output structures as a property. The user can set different parameters
   * for the molecular dynamics simulation. The following parameters can be set:
   * <dl><dt>-t [time in ps], -runningtime [time in ps]</dt>
   * <dd> The running time of the simulation in picoseconds (ps).</dd>
   * <dt>-step [time in fs], -timestep [time in fs]</dt>
   * <dd>The time step between two consecutive iterations in femtoseconds (fs).</dd>
   * <dt>-initT [initial temperature], -initialtemperature [initial temperature]</dt>
   * <dd>The initial temperature of the molecular dynamics simulation.</dd>
   * <dt>-finT [final temperature], -finaltemperature [final temperature]</dt>
   * <dd> The final temperature of the molecular dynamics simulation.</dd>
   * <dt>-heat [true|false], -heating [true|false]</dt>
   * <dd>It is true if the temperature of the molecular dynamics simulation is increasing. Set by default
   * when the initial temperature is lesser than the final temperature.</dd>
   * <dt>-cool [true|false], -cooling [true|false]</dt>
   * <dd>It is true if the temperature of the molecular dynamics simulation is decreasing. Set by default
   * when the initial temperature is greater than the final temperature.</dd>
   * <dt>-maxIter [maximum number of iterations]</dt>
   * <dd>Sets the maximum number of iterations.</dd>
   * </dl>
   * <p>
   * The followings are the constraint parameters
   * <dl><dt>id:[atom indices];[parameter1]:[value1],[parameter2]:[value2],...</dt>
   * <dd>The "id" is obligatory and is followed by the semicolon separated list of atom indices (the first
   * atom,e.g. 1,2,3,10). The name and value pairs of remaining parameters have to follow. The necessary
   * parameters are "type" and "value" which indicate the type and value of the constraints.
   * Other optional parameters are:
   * <dt>type</dt>
   * <dd> There are four types of constraints:
   *
   * "pos","posrestraint" or "positionrestraint" fixes the positions of atoms
   *
   * "dis", "dist", "distance" fixes the distance between two atoms
   *
   * "dih", "diheadral" fixes the torsional angle between four atoms
   *
   * "ang" or "angle" fixes the angle between three atoms</dd>
   * <dt>value</dt>
   * <dd> It specifies the value of the constraints:
   *
   * "dis", "dist", "distance" double value, the distance in Angstroms
   *
   * "dih", "diheadral" double value, the angle in degrees
   *
   * "ang" or "angle" double value, the angle in degrees
   *
   * There is no value for "pos","posrestraint" or "positionrestraint" since the geometry of the atoms
   * of the input molecule will be used.</dd>
   * <dt>name</dt>
   * <dd>Optional stirng field. The name of the constraint if it is set, otherwise the name will be the id.</dd>
   * <dt>source</dt>
   * <dd> Optional string field. It is set internally by the JChem software, you cannot use its value in commandline.</dd>
   * <dt>active</dt>
   * <dd> Optional boolean field. The value has to be true or false. If it is true, the constraint is
   * enabled otherwise it is temporarily disabled.</dd>
   * <dt>strength</dt>
   * <dd> optional numeric field. The constraint is implemented by the LINCS algorithm. The LINCS algorithm
   * is a linear constraint solver. The strength parameter of the constraints determines the degree of
   * deviation or strength of the constraints during the calculations.
   * The greater number means higher strength of constraints. It devaites more percentage of the
   * measured value of the constraint then.</dd>
   * </dl>
   * There are parameters which constrains the positions of hydrogen atoms. If these parameters are
   * set, the constraints are applied to the selected hydrogens:
   * <dl><dt>h-bond-constraints or -hbc [true|false]</dt>
   * <dd> If it is true, Constrains only hydrogens bonded to heteroatoms.</dd>
   * <dt>all-h-bond-constraints or -ahbc [true|false]</dt>
   * <dd>If it is true, Constrains all bonds to hydrogen.</dd>
   * </dl>
   *
   * For example command line or settings_file for MarvinSketch
   * <div><pre>
   *  "MolecularDynamicsPlugin:-t 1 -step 0.001 -initT=0 -finT=300
   *       -id:1;10,type:distance,value:3.321,active:true,strength:1000
   *       -id:2;15;20.25,type:positionrestraint,strength:1000
   *       -id:3;4;9;10,type:dihedral,value:120,active:true,strength:1200
   *       -id:5;6;10;11,type:angle,value:120,active:true,strength:1200
   *       -id:7;10,type:distance,value:2.123,active:true,strength:1000
   *       -hbc true -ahbc false "
   * </pre></div>
   * <p>
   * You have to specify the active and strength parameters when you are loading trajectory files.
   * For example in command line for MarvinSketch:
   * <div><pre>
   *  "MolecularDynamicsPlugin:-traj <the path of the trajectory file>
   *        -id:1;10,type:distance,value:3.321,active:true,strength:2000
   *        -id:2;15;20.25,type:positionrestraint,strength:1000
   *        -id:3;4;9;10,type:dihedral,value:120,active:true,strength:2000
   *        -id:5;6;10;11,type:angle,value:120,active:true,strength:1200
   *        -id:7;10,type:distance,value:2.123,strength:1000"
   * </pre></div>
   *
   * <p>
   * * In this case constraint "id:7;10,type:distance,value:2.123,strength:1000"
   * is inactive because the active parameter is not present in the constraint. It could be active
   * if the constraint would be "id:7;10,type:distance,value:2.123,active:true,strength:1000"
   *
   * Example from java code see the above example  for the graphical counterpart.
   * <div><pre>
   * plugin.setCommandLineArg("-t 1 -step 0.001 -initT=0 -finT=300 -projectionTime 6 " +
   *                 "-maxIter 20 "+
   *                 "-id:1;10,type:distance,value:3.321,active:true,strength:1000 " +
   *                 "-id:2;15;20.25,type:positionrestraint,strength:1000 " +
   *                 "-id:7;10,type:distance,value:2.123,active:true,strength:1000");
   * </pre></div>
   * <p>
   *
   * Example to load trajectory from java code:
   * <div><pre>
   * plugin.setCommandLineArg("-traj conf.traj " +
   *                 "-id:1;10,type:distance,value:3.321,active:true,strength:1000 " +
   *                 "-id:2;15;20.25,type:positionrestraint,strength:1000 " +
   *                 "-id:7;10,type:distance,value:2.123,active:true,strength:1000");
   * </pre></div>
   *
   *
   * @since 5.0
   *
   */
  public class MolecularDynamicsPlugin : evtarix.marvin.plugin.CalculatorPlugin {
    
    /// <summary>
    /// Parameters such as run time, time step, temperatures and constraints are given as a
    /// command-line string, for example "-t 1 -step 0.001 -initT=0 -finT=300", as in the examples
    /// above.
    /// </summary>
    public MolecularDynamicsPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }
 
    /// <summary>
    /// Wraps an existing Java reference; no simulation state is kept on the .NET side.
    /// </summary>
    protected internal MolecularDynamicsPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
}}
