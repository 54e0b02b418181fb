using java.JNI;

namespace evtarix.marvin.common {
  /* These constant values are used in the default user settings file and
   * needed bythe UserSettings class. It is recommended to use these constants
   * when accessing the properties, but not required.
   */
  public class ParameterConstants {

    /* Enable/disable drawing bonds from an atom to the center of a ring that is not aromatic */
    public const string ANY_BOND = "anybond";
    /* The font used to display atom labels */
    public const string ATOM_FONT = "atomFont";
    /* Numbering of an atom in a molecule (0–none, 1–sequential, 2–preferred) */
    public const string ATOM_NUMBERING_TYPE = "atomNumberingType";
    /* Atom alias visibility */
    public const string ATOM_PROPERTIES_VISIBLE = "atomPropertiesVisible";
    /* Atom mapping numbers visibility */
    public const string ATOM_MAPPING_VISIBLE = "atomMappingVisible";
    /// <summary>
    /// These constants are only key names for the settings file; the values and their units belong
    /// to UserSettings and the config file.
    /// </summary>
    public const string ATOM_SIZE = "atomsize";
    /* Atomic symbols visibility on the 2D black background */
    public const string ATOM_SYMBOL_VISIBLE = "atomSymbolsVisible";
    /* Atomic symbols visibility in the 3D model */
    public const string ATOM_SYMBOL_VISIBLE_3D = "atomSymbolVisible3D";
    /* Space filling model: the radius of the sphere model of atoms */
    public const string BALL_RADIUS = "ballRadius";
    /* Bold bond width to use (in drawing units, where distance between bold bond columns equals bondSpacing) */
    public const string BOLD_BOND_WIDTH = "boldBondWidth";
    /* Hash spacing */
    public const string BOND_HASH_SPACING = "bondHashSpacing";
    /// <summary>
    /// Like the other keys here, the string value is the name looked up in the properties, so
    /// changing it breaks the match with existing config files.
    /// </summary>
    public const string BOND_LENGTH = "bondLength";
    /* Bond length visibility (0 or 1) */
    public const string BOND_LENGTH_VISIBLE = "bondLengthVisible";
    /* Distance between parallel bonds in the structure */
    public const string BOND_SPACING = "bondSpacing";
    /* Charge sign encircled (if true and molCharge is off) */
    public const string CHARGE_WITH_CIRCLE = "chargeWithCircle";
    /* Chirality support (0–none, 1–classic, 2–present) */
    public const string CHIRALITY_SUPPORT = "chiralitySupport";
    /* Color scheme of elements (against white ground in printing and 2D sketching) */
    public const string COLOR_SCHEME = "colorScheme";
    /* Downward bond is a wedge (and upward is hashed) */
    public const string DOWN_WEDGE = "downWedge";
    /* Shows E/Z labels at double bonds */
    public const string EZ_VISIBLE = "EZVisible";
    /* Show implicit hydrogen atoms (0-does not show, 1-shows as H, 2-text with H) */
    public const string IMPLICIT_H = "implicitH";
    /* Shows lone pair in case of N, O, S atoms */
    public const string LONE_PAIRS_VISIBLE = "lonePairsVisible";
    /* The marginal size */
    public const string MARGIN_SIZE = "marginSize";
    /* Black or white background color */
    public const string MOLECULE_BACKGROUND = "molbg";
    /* Shows property value instead of label in case of atomic pseudoatom */
    public const string MP_VISIBLE = "mpVisible";
    /* Rendering facilities (0-none, 1-Java 2D) */
    public const string RENDERING = "rendering";
    /* When on, drawing brackets and R group indices and values */
    public const string R_GROUPS_VISIBLE = "rgroupsVisible";
    /* When on, the atomic properties are saved in mrv file (when the structure is saved) */
    public const string SAVE_PROPERTIES = "saveproperties";
    /* The thickness of a stick model */
    public const string STICK_THICKNESS = "stickThickness";
    /* The thickness of a wire model */
    public const string WIRE_THICKNESS = "wireThickness";
    
  }
}
