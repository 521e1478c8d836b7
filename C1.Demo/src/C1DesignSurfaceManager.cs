/*
 * A DesignSurfaceManager subclass that adds nothing to its base.
 */
using System.ComponentModel.Design;


namespace C1.Demo {
	public class C1DesignSurfaceManager : DesignSurfaceManager {
	}
}
