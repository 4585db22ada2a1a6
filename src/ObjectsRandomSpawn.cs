/*
 * Places twelve scene objects when play starts. It picks one of 37 hard-coded layouts at random
 * and moves each object onto the world position of a marker object. Start draws numar from 1 to
 * 37, and the one matching branch of the if/else chain sets all twelve item transforms from the
 * marker transforms named in that branch. Markers are only read, never moved, so they serve purely
 * as position holders laid out in the scene. Only positions change: rotation, scale and parenting
 * stay as authored, and this script does not re-roll after Start. numar keeps the chosen layout
 * number for anything that reads it later.
 */
using System;
using UnityEngine;

/// <summary>
/// Must sit on an active GameObject whose item and marker fields are all filled in the Inspector.
/// Each marker field is named by at least one layout, so an empty one can break Start for the rolls
/// that use it.
/// </summary>
public class ObjectsRandomSpawn : MonoBehaviour
{
    /// <summary>
    /// Every branch moves CartelaAlbastra, like the other eleven items, so after a completed Start
    /// it sits exactly on one marker's world position. It lands on SpawnSeif in six layouts (10,
    /// 17, 19, 29, 35, 37), about 6/37 ≈ 16% of games.
    /// </summary>
    public GameObject CartelaAlbastra;
    /// <summary>
    /// CartelaGalbena goes to SpawnSeif in layouts 1, 22 and 31, and to SpawnDulapVizitatori5 in
    /// layouts 2, 19 and 37, so each of those two markers holds it in 3/37 ≈ 8% of games.
    /// </summary>
    public GameObject CartelaGalbena;
    /// <summary>
    /// No layout sends CheieSeif to SpawnSeif. Its most frequent marker is SpawnMingebaschet, used
    /// by layouts 2, 13, 19, 31 and 37, which is 5/37 ≈ 13.5% of games.
    /// </summary>
    public GameObject CheieSeif;
    /// <summary>
    /// CheieSubsol lands on SpawnDulapVestiar in layouts 12, 13, 17, 30, 31 and 35 (6/37 ≈ 16%). No
    /// layout puts it on SpawnBeci or SpawnSeif.
    /// </summary>
    public GameObject CheieSubsol;
    /// <summary>
    /// CheieElectricFence reaches SpawnSeif in layouts 8, 16, 18 and 26, and SpawnBeci only in
    /// layout 30.
    /// </summary>
    public GameObject CheieElectricFence;
    /// <summary>
    /// CheieBucatarie is placed on SpawnSeif in layouts 14, 15, 32 and 33. It goes on
    /// SpawnSertarJosSecurityRoom or SpawnSertarSusSecurityRoom in layouts 7, 8, 16, 25, 26 and 34.
    /// </summary>
    public GameObject CheieBucatarie;
    /// <summary>
    /// CheieSalaMese uses SpawnSertarSusSecurityRoom in layouts 24, 28, 31, 36 and 37, and
    /// SpawnSertar2 in layouts 12, 19, 23, 25 and 30. Each of those two markers holds it in 5/37 of
    /// games.
    /// </summary>
    public GameObject CheieSalaMese;
    /// <summary>
    /// Tarnacop goes to SpawnBeci in layouts 15, 16, 17, 33, 34 and 35, which is 6/37 ≈ 16% of
    /// games.
    /// </summary>
    public GameObject Tarnacop;
    /// <summary>
    /// Sapa lands on SpawnTomberon1 or SpawnTomberon2 in layouts 8–11 and 25–29, nine layouts in
    /// all (≈24%). It goes on SpawnBeci in layouts 4, 5, 6 and 32.
    /// </summary>
    public GameObject Sapa;
    /// <summary>
    /// Ciocan ends on SpawnTrapaSecreta in layouts 9, 11, 19, 27 and 37, so 5/37 ≈ 13.5% of games.
    /// </summary>
    public GameObject Ciocan;
    /// <summary>
    /// Firiz is placed on SpawnBeci in layouts 18, 20, 21, 23 and 36, and on SpawnTrapaSecreta in
    /// layouts 2, 4, 6, 14 and 32, five layouts each.
    /// </summary>
    public GameObject Firiz;
    /// <summary>
    /// SpawnSeif holds Cutit in layouts 2, 4, 5, 6, 7, 12, 23, 24, 25, 30 and 34, so 11/37 ≈ 30% of
    /// games, the largest share any single marker gets for one item here.
    /// </summary>
    public GameObject Cutit;
    /// <summary>
    /// The marker fields from here down to SpawnCosGunoi5 are read only through transform.position
    /// and never written, so empty objects placed in the scene are enough. Moving a marker in the
    /// editor changes where items land in every layout that names it.
    /// </summary>
    public GameObject SpawnBeci;
    public GameObject SpawnTomberon1;
    public GameObject SpawnTomberon2;
    public GameObject SpawnMingebaschet;
    public GameObject SpawnSertar;
    public GameObject SpawnSertar2;
    public GameObject SpawnSertar3;
    public GameObject SpawnSertar4;
    public GameObject SpawnSertar5;
    /// <summary>
    /// SpawnSertar6 is named only by layouts 4 and 22, so it receives an item in 2/37 ≈ 5.4% of
    /// games.
    /// </summary>
    public GameObject SpawnSertar6;
    /// <summary>
    /// SpawnSeif appears in 31 item assignments across the 37 layouts: 11 for Cutit, 6 for
    /// CartelaAlbastra, 4 each for CheieElectricFence and CheieBucatarie, 3 for CartelaGalbena, 2
    /// for CheieSalaMese and 1 for Sapa.
    /// </summary>
    public GameObject SpawnSeif;
    public GameObject SpawnDulapVestiar;
    public GameObject SpawnSertarSusSecurityRoom;
    public GameObject SpawnSertarJosSecurityRoom;
    public GameObject SpawnDulap1Debara;
    public GameObject SpawnDulap2Debara;
    public GameObject SpawnDulap3Debara;
    public GameObject SpawnDulap4Debara;
    public GameObject SpawnDulap5Debara;
    /// <summary>
    /// Only layout 7 names SpawnDulap6Debara, for CheieSubsol, so this marker is used in 1/37 ≈
    /// 2.7% of games.
    /// </summary>
    public GameObject SpawnDulap6Debara;
    public GameObject SpawnDulapFaraUsiDebara;
    public GameObject SpawnDulapCuUsiSalaMese;
    public GameObject SpawnDulapCuUsiSalaMese2;
    public GameObject SpawnDulapCuUsiSalaMese3;
    public GameObject SpawnDulapCuUsiSalaMese4;
    public GameObject SpawnChiuveta1;
    public GameObject SpawnChiuveta2;
    public GameObject SpawnChiuveta3;
    public GameObject SpawnChiuveta4;
    /// <summary>
    /// SpawnChiuveta5 is named only by layouts 21 and 32.
    /// </summary>
    public GameObject SpawnChiuveta5;
    public GameObject SpawnChiuveta6;
    public GameObject SpawnMasaBucatarie;
    /// <summary>
    /// SpawnMasaBucatarie1 is named only by layouts 17 and 24.
    /// </summary>
    public GameObject SpawnMasaBucatarie1;
    public GameObject SpawnMasaBucatarie2;
    public GameObject SpawnMasaBucatarie3;
    public GameObject SpawnMasaBucatarie4;
    public GameObject SpawnMasaBucatarie5;
    /// <summary>
    /// SpawnMasaBucatarie6 is named only by layouts 3 and 24.
    /// </summary>
    public GameObject SpawnMasaBucatarie6;
    public GameObject SpawnTrapaSecreta;
    public GameObject SpawnDulapVizitatori;
    public GameObject SpawnDulapVizitatori1;
    public GameObject SpawnDulapVizitatori2;
    public GameObject SpawnDulapVizitatori3;
    public GameObject SpawnDulapVizitatori4;
    public GameObject SpawnDulapVizitatori5;
    public GameObject SpawnDulapMenajer;
    public GameObject SpawnDulapMenajer1;
    public GameObject SpawnCosGunoi1;
    public GameObject SpawnCosGunoi2;
    /// <summary>
    /// SpawnCosGunoi3 is named only by layouts 3 (for Ciocan) and 13 (for CheieSalaMese).
    /// </summary>
    public GameObject SpawnCosGunoi3;
    public GameObject SpawnCosGunoi4;
    public GameObject SpawnCosGunoi5;
    /// <summary>
    /// Being public, numar is serialized and shown in the Inspector, but Start overwrites it before
    /// choosing a layout, so a value typed there has no effect on the roll. After Start it holds
    /// the chosen layout, 1 to 37. Before Start it holds the serialized value, 0 unless one was
    /// set.
    /// </summary>
    public int numar;

    /// <summary>
    /// Start runs once per component, before its first Update, and only when the component and its
    /// GameObject are active, so a disabled object delays placement until it is enabled. Scripts
    /// that read item positions in Awake or OnEnable see the editor positions. In another script's
    /// Start, what it reads depends on script execution order.
    /// </summary>
    void Start()
    {
        // UnityEngine.Random is written out in full because the System namespace also has a Random
        // type, and with both usings a bare Random would be ambiguous. The int overload of Range
        // excludes its upper bound, so Range(1, 38) returns 1 through 37, each with chance 1/37:
        // it can return 37 but never 38. A new layout 38 needs the bound raised to 39. Raising the
        // bound without adding a matching branch leaves every item at its editor position for that
        // roll.
        numar = UnityEngine.Random.Range(1, 38);
        
        // Exactly one branch matches each value from 1 to 37, and every branch writes all twelve
        // items, so a completed Start leaves none at its editor position. Each statement reads one
        // marker and writes one item, so the order inside a branch does not change the result,
        // provided no item field and marker field refer to the same GameObject.
        if(numar == 1){
            // transform.position is a Vector3 struct, so this copies the marker's world position
            // at this moment. For example, a marker at (4, 1, -2) puts CartelaAlbastra at (4, 1,
            // -2), and moving the marker afterwards does not move the item. Children of the item
            // move with it, and its rotation is unchanged. If a field here is unassigned, the
            // access throws and the remaining assignments of the branch are skipped.
            CartelaAlbastra.transform.position = SpawnSertar5.transform.position;
            CartelaGalbena.transform.position = SpawnSeif.transform.position;
            CheieSeif.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSubsol.transform.position = SpawnMingebaschet.transform.position;
            CheieElectricFence.transform.position = SpawnTrapaSecreta.transform.position;
            CheieBucatarie.transform.position = SpawnDulapMenajer.transform.position;
            CheieSalaMese.transform.position = SpawnMasaBucatarie3.transform.position;
            Tarnacop.transform.position = SpawnDulap4Debara.transform.position;
            Sapa.transform.position = SpawnDulapVestiar.transform.position;
            Ciocan.transform.position = SpawnDulapVizitatori5.transform.position;
            Firiz.transform.position = SpawnChiuveta3.transform.position;
            Cutit.transform.position = SpawnTomberon1.transform.position;
        }else if(numar == 2){
            CartelaAlbastra.transform.position = SpawnSertar2.transform.position;
            CartelaGalbena.transform.position = SpawnDulapVizitatori5.transform.position;
            CheieSeif.transform.position = SpawnMingebaschet.transform.position;
            CheieSubsol.transform.position = SpawnMasaBucatarie.transform.position;
            CheieElectricFence.transform.position = SpawnDulap2Debara.transform.position;
            CheieBucatarie.transform.position = SpawnDulapCuUsiSalaMese4.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVestiar.transform.position;
            Tarnacop.transform.position = SpawnTomberon2.transform.position;
            Sapa.transform.position = SpawnDulap5Debara.transform.position;
            Ciocan.transform.position = SpawnSertar4.transform.position;
            Firiz.transform.position = SpawnTrapaSecreta.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 3){
            CartelaAlbastra.transform.position = SpawnChiuveta1.transform.position;
            CartelaGalbena.transform.position = SpawnTrapaSecreta.transform.position;
            CheieSeif.transform.position = SpawnSertar.transform.position;
            CheieSubsol.transform.position = SpawnTomberon2.transform.position;
            CheieElectricFence.transform.position = SpawnDulapMenajer1.transform.position;
            CheieBucatarie.transform.position = SpawnDulapVizitatori1.transform.position;
            CheieSalaMese.transform.position = SpawnMingebaschet.transform.position;
            Tarnacop.transform.position = SpawnMasaBucatarie6.transform.position;
            Sapa.transform.position = SpawnSeif.transform.position;
            Ciocan.transform.position = SpawnCosGunoi3.transform.position;
            Firiz.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            Cutit.transform.position = SpawnDulapVestiar.transform.position;
        }else if(numar == 4){
            CartelaAlbastra.transform.position = SpawnChiuveta3.transform.position;
            CartelaGalbena.transform.position = SpawnMingebaschet.transform.position;
            CheieSeif.transform.position = SpawnSertar6.transform.position;
            CheieSubsol.transform.position = SpawnChiuveta6.transform.position;
            CheieElectricFence.transform.position = SpawnTomberon1.transform.position;
            CheieBucatarie.transform.position = SpawnCosGunoi2.transform.position;
            CheieSalaMese.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            Tarnacop.transform.position = SpawnDulap1Debara.transform.position;
            Sapa.transform.position = SpawnBeci.transform.position;
            Ciocan.transform.position = SpawnDulapMenajer1.transform.position;
            Firiz.transform.position = SpawnTrapaSecreta.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 5){
            CartelaAlbastra.transform.position = SpawnChiuveta4.transform.position;
            CartelaGalbena.transform.position = SpawnMasaBucatarie3.transform.position;
            CheieSeif.transform.position = SpawnChiuveta2.transform.position;
            CheieSubsol.transform.position = SpawnCosGunoi4.transform.position;
            CheieElectricFence.transform.position = SpawnSertar5.transform.position;
            CheieBucatarie.transform.position = SpawnDulap2Debara.transform.position;
            CheieSalaMese.transform.position = SpawnTrapaSecreta.transform.position;
            Tarnacop.transform.position = SpawnDulap2Debara.transform.position;
            Sapa.transform.position = SpawnBeci.transform.position;
            Ciocan.transform.position = SpawnDulapVestiar.transform.position;
            Firiz.transform.position = SpawnTomberon1.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 6){
            CartelaAlbastra.transform.position = SpawnCosGunoi5.transform.position;
            CartelaGalbena.transform.position = SpawnMasaBucatarie4.transform.position;
            CheieSeif.transform.position = SpawnChiuveta6.transform.position;
            CheieSubsol.transform.position = SpawnDulap1Debara.transform.position;
            CheieElectricFence.transform.position = SpawnSertar.transform.position;
            CheieBucatarie.transform.position = SpawnDulap3Debara.transform.position;
            CheieSalaMese.transform.position = SpawnTomberon1.transform.position;
            Tarnacop.transform.position = SpawnDulap4Debara.transform.position;
            Sapa.transform.position = SpawnBeci.transform.position;
            Ciocan.transform.position = SpawnDulapVestiar.transform.position;
            Firiz.transform.position = SpawnTrapaSecreta.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 7){
            CartelaAlbastra.transform.position = SpawnCosGunoi2.transform.position;
            CartelaGalbena.transform.position = SpawnChiuveta2.transform.position;
            CheieSeif.transform.position = SpawnCosGunoi1.transform.position;
            CheieSubsol.transform.position = SpawnDulap6Debara.transform.position;
            CheieElectricFence.transform.position = SpawnSertar3.transform.position;
            CheieBucatarie.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSalaMese.transform.position = SpawnTomberon2.transform.position;
            Tarnacop.transform.position = SpawnDulapCuUsiSalaMese3.transform.position;
            Sapa.transform.position = SpawnTrapaSecreta.transform.position;
            Ciocan.transform.position = SpawnDulapVizitatori3.transform.position;
            Firiz.transform.position = SpawnTomberon1.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 8){
            CartelaAlbastra.transform.position = SpawnDulap5Debara.transform.position;
            CartelaGalbena.transform.position = SpawnChiuveta4.transform.position;
            CheieSeif.transform.position = SpawnCosGunoi2.transform.position;
            CheieSubsol.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieElectricFence.transform.position = SpawnSeif.transform.position;
            CheieBucatarie.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            CheieSalaMese.transform.position = SpawnChiuveta1.transform.position;
            Tarnacop.transform.position = SpawnTrapaSecreta.transform.position;
            Sapa.transform.position = SpawnTomberon2.transform.position;
            Ciocan.transform.position = SpawnDulapVizitatori4.transform.position;
            Firiz.transform.position = SpawnSertar3.transform.position;
            Cutit.transform.position = SpawnDulapVestiar.transform.position;
        }else if(numar == 9){
            CartelaAlbastra.transform.position = SpawnDulap1Debara.transform.position;
            CartelaGalbena.transform.position = SpawnChiuveta1.transform.position;
            CheieSeif.transform.position = SpawnCosGunoi4.transform.position;
            CheieSubsol.transform.position = SpawnDulap5Debara.transform.position;
            CheieElectricFence.transform.position = SpawnMingebaschet.transform.position;
            CheieBucatarie.transform.position = SpawnDulapCuUsiSalaMese3.transform.position;
            CheieSalaMese.transform.position = SpawnSeif.transform.position;
            Tarnacop.transform.position = SpawnDulapVestiar.transform.position;
            Sapa.transform.position = SpawnTomberon1.transform.position;
            Ciocan.transform.position = SpawnTrapaSecreta.transform.position;
            Firiz.transform.position = SpawnSertar4.transform.position;
            Cutit.transform.position = SpawnDulapVizitatori4.transform.position;
        }else if(numar == 10){
            CartelaAlbastra.transform.position = SpawnSeif.transform.position;
            CartelaGalbena.transform.position = SpawnCosGunoi1.transform.position;
            CheieSeif.transform.position = SpawnDulap3Debara.transform.position;
            CheieSubsol.transform.position = SpawnMingebaschet.transform.position;
            CheieElectricFence.transform.position = SpawnMasaBucatarie3.transform.position;
            CheieBucatarie.transform.position = SpawnDulapMenajer.transform.position;
            CheieSalaMese.transform.position = SpawnChiuveta3.transform.position;
            Tarnacop.transform.position = SpawnDulapVestiar.transform.position;
            Sapa.transform.position = SpawnTomberon2.transform.position;
            Ciocan.transform.position = SpawnSertar.transform.position;
            Firiz.transform.position = SpawnSertar5.transform.position;
            Cutit.transform.position = SpawnTrapaSecreta.transform.position;
        }else if(numar == 11){
            CartelaAlbastra.transform.position = SpawnDulapCuUsiSalaMese4.transform.position;
            CartelaGalbena.transform.position = SpawnCosGunoi4.transform.position;
            CheieSeif.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieSubsol.transform.position = SpawnDulapMenajer1.transform.position;
            CheieElectricFence.transform.position = SpawnDulapVizitatori4.transform.position;
            CheieBucatarie.transform.position = SpawnMasaBucatarie.transform.position;
            CheieSalaMese.transform.position = SpawnCosGunoi2.transform.position;
            Tarnacop.transform.position = SpawnDulapVizitatori2.transform.position;
            Sapa.transform.position = SpawnTomberon1.transform.position;
            Ciocan.transform.position = SpawnTrapaSecreta.transform.position;
            Firiz.transform.position = SpawnSertar5.transform.position;
            Cutit.transform.position = SpawnDulapVestiar.transform.position;
        }else if(numar == 12){
            CartelaAlbastra.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CartelaGalbena.transform.position = SpawnCosGunoi2.transform.position;
            CheieSeif.transform.position = SpawnDulapMenajer.transform.position;
            CheieSubsol.transform.position = SpawnDulapVestiar.transform.position;
            CheieElectricFence.transform.position = SpawnDulapVizitatori1.transform.position;
            CheieBucatarie.transform.position = SpawnMasaBucatarie2.transform.position;
            CheieSalaMese.transform.position = SpawnSertar2.transform.position;
            Tarnacop.transform.position = SpawnMasaBucatarie4.transform.position;
            Sapa.transform.position = SpawnTrapaSecreta.transform.position;
            Ciocan.transform.position = SpawnDulapCuUsiSalaMese4.transform.position;
            Firiz.transform.position = SpawnSertar4.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 13){
            CartelaAlbastra.transform.position = SpawnDulapMenajer1.transform.position;
            CartelaGalbena.transform.position = SpawnDulap4Debara.transform.position;
            CheieSeif.transform.position = SpawnMingebaschet.transform.position;
            CheieSubsol.transform.position = SpawnDulapVestiar.transform.position;
            CheieElectricFence.transform.position = SpawnDulapCuUsiSalaMese3.transform.position;
            CheieBucatarie.transform.position = SpawnSertar2.transform.position;
            CheieSalaMese.transform.position = SpawnCosGunoi3.transform.position;
            Tarnacop.transform.position = SpawnTomberon1.transform.position;
            Sapa.transform.position = SpawnMasaBucatarie5.transform.position;
            Ciocan.transform.position = SpawnCosGunoi5.transform.position;
            Firiz.transform.position = SpawnSertar3.transform.position;
            Cutit.transform.position = SpawnSertar5.transform.position;
        }else if(numar == 14){
            CartelaAlbastra.transform.position = SpawnDulapVestiar.transform.position;
            CartelaGalbena.transform.position = SpawnDulap5Debara.transform.position;
            CheieSeif.transform.position = SpawnDulapCuUsiSalaMese4.transform.position;
            CheieSubsol.transform.position = SpawnDulapMenajer.transform.position;
            CheieElectricFence.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CheieBucatarie.transform.position = SpawnSeif.transform.position;
            CheieSalaMese.transform.position = SpawnDulapMenajer1.transform.position;
            Tarnacop.transform.position = SpawnTomberon2.transform.position;
            Sapa.transform.position = SpawnDulapVizitatori5.transform.position;
            Ciocan.transform.position = SpawnChiuveta2.transform.position;
            Firiz.transform.position = SpawnTrapaSecreta.transform.position;
            Cutit.transform.position = SpawnSertar3.transform.position;
        }else if(numar == 15){
            CartelaAlbastra.transform.position = SpawnDulapVizitatori4.transform.position;
            CartelaGalbena.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieSeif.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CheieSubsol.transform.position = SpawnDulapVizitatori1.transform.position;
            CheieElectricFence.transform.position = SpawnDulapMenajer.transform.position;
            CheieBucatarie.transform.position = SpawnSeif.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVestiar.transform.position;
            Tarnacop.transform.position = SpawnBeci.transform.position;
            Sapa.transform.position = SpawnDulapMenajer1.transform.position;
            Ciocan.transform.position = SpawnMasaBucatarie5.transform.position;
            Firiz.transform.position = SpawnMasaBucatarie.transform.position;
            Cutit.transform.position = SpawnTomberon1.transform.position;
        }else if(numar == 16){
            CartelaAlbastra.transform.position = SpawnMingebaschet.transform.position;
            CartelaGalbena.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CheieSeif.transform.position = SpawnMasaBucatarie5.transform.position;
            CheieSubsol.transform.position = SpawnDulapMenajer1.transform.position;
            CheieElectricFence.transform.position = SpawnSeif.transform.position;
            CheieBucatarie.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVizitatori.transform.position;
            Tarnacop.transform.position = SpawnBeci.transform.position;
            Sapa.transform.position = SpawnDulapVestiar.transform.position;
            Ciocan.transform.position = SpawnSertar.transform.position;
            Firiz.transform.position = SpawnTomberon2.transform.position;
            Cutit.transform.position = SpawnSertar3.transform.position;
        }else if(numar == 17){
            CartelaAlbastra.transform.position = SpawnSeif.transform.position;
            CartelaGalbena.transform.position = SpawnDulapMenajer1.transform.position;
            CheieSeif.transform.position = SpawnMasaBucatarie1.transform.position;
            CheieSubsol.transform.position = SpawnDulapVestiar.transform.position;
            CheieElectricFence.transform.position = SpawnDulapCuUsiSalaMese2.transform.position;
            CheieBucatarie.transform.position = SpawnTrapaSecreta.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVizitatori5.transform.position;
            Tarnacop.transform.position = SpawnBeci.transform.position;
            Sapa.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            Ciocan.transform.position = SpawnMingebaschet.transform.position;
            Firiz.transform.position = SpawnDulap3Debara.transform.position;
            Cutit.transform.position = SpawnSertar4.transform.position;
        }else if(numar == 18){
            CartelaAlbastra.transform.position = SpawnMingebaschet.transform.position;
            CartelaGalbena.transform.position = SpawnDulapVestiar.transform.position;
            CheieSeif.transform.position = SpawnMasaBucatarie.transform.position;
            CheieSubsol.transform.position = SpawnDulapVizitatori.transform.position;
            CheieElectricFence.transform.position = SpawnSeif.transform.position;
            CheieBucatarie.transform.position = SpawnChiuveta3.transform.position;
            CheieSalaMese.transform.position = SpawnMasaBucatarie4.transform.position;
            Tarnacop.transform.position = SpawnTrapaSecreta.transform.position;
            Sapa.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            Ciocan.transform.position = SpawnTomberon1.transform.position;
            Firiz.transform.position = SpawnBeci.transform.position;
            Cutit.transform.position = SpawnTomberon2.transform.position;
        }else if(numar == 19){
            CartelaAlbastra.transform.position = SpawnSeif.transform.position;
            CartelaGalbena.transform.position = SpawnDulapVizitatori5.transform.position;
            CheieSeif.transform.position = SpawnMingebaschet.transform.position;
            CheieSubsol.transform.position = SpawnDulapVizitatori3.transform.position;
            CheieElectricFence.transform.position = SpawnDulap1Debara.transform.position;
            CheieBucatarie.transform.position = SpawnCosGunoi1.transform.position;
            CheieSalaMese.transform.position = SpawnSertar2.transform.position;
            Tarnacop.transform.position = SpawnChiuveta3.transform.position;
            Sapa.transform.position = SpawnDulapCuUsiSalaMese3.transform.position;
            Ciocan.transform.position = SpawnTrapaSecreta.transform.position;
            Firiz.transform.position = SpawnDulapVestiar.transform.position;
            Cutit.transform.position = SpawnTomberon1.transform.position;
        }else if(numar == 20){
            CartelaAlbastra.transform.position = SpawnTomberon1.transform.position;
            CartelaGalbena.transform.position = SpawnMasaBucatarie2.transform.position;
            CheieSeif.transform.position = SpawnTrapaSecreta.transform.position;
            CheieSubsol.transform.position = SpawnMingebaschet.transform.position;
            CheieElectricFence.transform.position = SpawnCosGunoi5.transform.position;
            CheieBucatarie.transform.position = SpawnCosGunoi4.transform.position;
            CheieSalaMese.transform.position = SpawnTomberon2.transform.position;
            Tarnacop.transform.position = SpawnDulap5Debara.transform.position;
            Sapa.transform.position = SpawnDulapCuUsiSalaMese2.transform.position;
            Ciocan.transform.position = SpawnChiuveta1.transform.position;
            Firiz.transform.position = SpawnBeci.transform.position;
            Cutit.transform.position = SpawnDulapMenajer.transform.position;
        }else if(numar == 21){
            CartelaAlbastra.transform.position = SpawnTomberon2.transform.position;
            CartelaGalbena.transform.position = SpawnMasaBucatarie3.transform.position;
            CheieSeif.transform.position = SpawnSertar.transform.position;
            CheieSubsol.transform.position = SpawnMasaBucatarie2.transform.position;
            CheieElectricFence.transform.position = SpawnCosGunoi4.transform.position;
            CheieBucatarie.transform.position = SpawnMingebaschet.transform.position;
            CheieSalaMese.transform.position = SpawnTrapaSecreta.transform.position;
            Tarnacop.transform.position = SpawnTomberon1.transform.position;
            Sapa.transform.position = SpawnChiuveta5.transform.position;
            Ciocan.transform.position = SpawnSertar4.transform.position;
            Firiz.transform.position = SpawnBeci.transform.position;
            Cutit.transform.position = SpawnDulap5Debara.transform.position;
        }else if(numar == 22){
            CartelaAlbastra.transform.position = SpawnBeci.transform.position;
            CartelaGalbena.transform.position = SpawnSeif.transform.position;
            CheieSeif.transform.position = SpawnSertar6.transform.position;
            CheieSubsol.transform.position = SpawnTomberon1.transform.position;
            CheieElectricFence.transform.position = SpawnCosGunoi2.transform.position;
            CheieBucatarie.transform.position = SpawnMingebaschet.transform.position;
            CheieSalaMese.transform.position = SpawnSertar4.transform.position;
            Tarnacop.transform.position = SpawnChiuveta2.transform.position;
            Sapa.transform.position = SpawnChiuveta6.transform.position;
            Ciocan.transform.position = SpawnSertar4.transform.position;
            Firiz.transform.position = SpawnDulapVestiar.transform.position;
            Cutit.transform.position = SpawnTrapaSecreta.transform.position;
        }else if(numar == 23){
            CartelaAlbastra.transform.position = SpawnSertar5.transform.position;
            CartelaGalbena.transform.position = SpawnTomberon1.transform.position;
            CheieSeif.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSubsol.transform.position = SpawnTrapaSecreta.transform.position;
            CheieElectricFence.transform.position = SpawnChiuveta3.transform.position;
            CheieBucatarie.transform.position = SpawnDulapVestiar.transform.position;
            CheieSalaMese.transform.position = SpawnSertar2.transform.position;
            Tarnacop.transform.position = SpawnDulapMenajer1.transform.position;
            Sapa.transform.position = SpawnDulap5Debara.transform.position;
            Ciocan.transform.position = SpawnSertar3.transform.position;
            Firiz.transform.position = SpawnBeci.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 24){
            CartelaAlbastra.transform.position = SpawnSertar2.transform.position;
            CartelaGalbena.transform.position = SpawnTrapaSecreta.transform.position;
            CheieSeif.transform.position = SpawnTomberon2.transform.position;
            CheieSubsol.transform.position = SpawnMasaBucatarie6.transform.position;
            CheieElectricFence.transform.position = SpawnChiuveta1.transform.position;
            CheieBucatarie.transform.position = SpawnMasaBucatarie1.transform.position;
            CheieSalaMese.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            Tarnacop.transform.position = SpawnDulapMenajer1.transform.position;
            Sapa.transform.position = SpawnDulap4Debara.transform.position;
            Ciocan.transform.position = SpawnSertar3.transform.position;
            Firiz.transform.position = SpawnTomberon1.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 25){
            CartelaAlbastra.transform.position = SpawnBeci.transform.position;
            CartelaGalbena.transform.position = SpawnChiuveta2.transform.position;
            CheieSeif.transform.position = SpawnCosGunoi1.transform.position;
            CheieSubsol.transform.position = SpawnTrapaSecreta.transform.position;
            CheieElectricFence.transform.position = SpawnSertar3.transform.position;
            CheieBucatarie.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSalaMese.transform.position = SpawnSertar2.transform.position;
            Tarnacop.transform.position = SpawnDulapCuUsiSalaMese3.transform.position;
            Sapa.transform.position = SpawnTomberon2.transform.position;
            Ciocan.transform.position = SpawnDulapVizitatori3.transform.position;
            Firiz.transform.position = SpawnTomberon1.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 26){
            CartelaAlbastra.transform.position = SpawnDulap5Debara.transform.position;
            CartelaGalbena.transform.position = SpawnChiuveta4.transform.position;
            CheieSeif.transform.position = SpawnCosGunoi2.transform.position;
            CheieSubsol.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieElectricFence.transform.position = SpawnSeif.transform.position;
            CheieBucatarie.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            CheieSalaMese.transform.position = SpawnChiuveta1.transform.position;
            Tarnacop.transform.position = SpawnTrapaSecreta.transform.position;
            Sapa.transform.position = SpawnTomberon2.transform.position;
            Ciocan.transform.position = SpawnDulapVizitatori4.transform.position;
            Firiz.transform.position = SpawnSertar3.transform.position;
            Cutit.transform.position = SpawnDulapVestiar.transform.position;
        }else if(numar == 27){
            CartelaAlbastra.transform.position = SpawnDulap1Debara.transform.position;
            CartelaGalbena.transform.position = SpawnChiuveta1.transform.position;
            CheieSeif.transform.position = SpawnCosGunoi4.transform.position;
            CheieSubsol.transform.position = SpawnDulap5Debara.transform.position;
            CheieElectricFence.transform.position = SpawnMingebaschet.transform.position;
            CheieBucatarie.transform.position = SpawnDulapVizitatori5.transform.position;
            CheieSalaMese.transform.position = SpawnSeif.transform.position;
            Tarnacop.transform.position = SpawnDulapVestiar.transform.position;
            Sapa.transform.position = SpawnTomberon1.transform.position;
            Ciocan.transform.position = SpawnTrapaSecreta.transform.position;
            Firiz.transform.position = SpawnSertar3.transform.position;
            Cutit.transform.position = SpawnDulapVizitatori3.transform.position;
        }else if(numar == 28){
            CartelaAlbastra.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CartelaGalbena.transform.position = SpawnCosGunoi1.transform.position;
            CheieSeif.transform.position = SpawnDulap3Debara.transform.position;
            CheieSubsol.transform.position = SpawnDulapVizitatori1.transform.position;
            CheieElectricFence.transform.position = SpawnMasaBucatarie3.transform.position;
            CheieBucatarie.transform.position = SpawnDulapMenajer.transform.position;
            CheieSalaMese.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            Tarnacop.transform.position = SpawnDulapVestiar.transform.position;
            Sapa.transform.position = SpawnTomberon2.transform.position;
            Ciocan.transform.position = SpawnSertar.transform.position;
            Firiz.transform.position = SpawnSertar5.transform.position;
            Cutit.transform.position = SpawnTrapaSecreta.transform.position;
        }else if(numar == 29){
            CartelaAlbastra.transform.position = SpawnSeif.transform.position;
            CartelaGalbena.transform.position = SpawnCosGunoi4.transform.position;
            CheieSeif.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieSubsol.transform.position = SpawnDulapMenajer1.transform.position;
            CheieElectricFence.transform.position = SpawnDulapVizitatori4.transform.position;
            CheieBucatarie.transform.position = SpawnMasaBucatarie.transform.position;
            CheieSalaMese.transform.position = SpawnTrapaSecreta.transform.position;
            Tarnacop.transform.position = SpawnDulapVizitatori2.transform.position;
            Sapa.transform.position = SpawnTomberon1.transform.position;
            Ciocan.transform.position = SpawnSertar4.transform.position;
            Firiz.transform.position = SpawnSertar5.transform.position;
            Cutit.transform.position = SpawnDulapVestiar.transform.position;
        }else if(numar == 30){
            CartelaAlbastra.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CartelaGalbena.transform.position = SpawnCosGunoi2.transform.position;
            CheieSeif.transform.position = SpawnDulapMenajer.transform.position;
            CheieSubsol.transform.position = SpawnDulapVestiar.transform.position;
            CheieElectricFence.transform.position = SpawnBeci.transform.position;
            CheieBucatarie.transform.position = SpawnMasaBucatarie2.transform.position;
            CheieSalaMese.transform.position = SpawnSertar2.transform.position;
            Tarnacop.transform.position = SpawnMasaBucatarie4.transform.position;
            Sapa.transform.position = SpawnTrapaSecreta.transform.position;
            Ciocan.transform.position = SpawnDulapCuUsiSalaMese4.transform.position;
            Firiz.transform.position = SpawnSertar4.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 31){
            CartelaAlbastra.transform.position = SpawnDulapMenajer1.transform.position;
            CartelaGalbena.transform.position = SpawnSeif.transform.position;
            CheieSeif.transform.position = SpawnMingebaschet.transform.position;
            CheieSubsol.transform.position = SpawnDulapVestiar.transform.position;
            CheieElectricFence.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieBucatarie.transform.position = SpawnSertar2.transform.position;
            CheieSalaMese.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            Tarnacop.transform.position = SpawnTomberon1.transform.position;
            Sapa.transform.position = SpawnMasaBucatarie5.transform.position;
            Ciocan.transform.position = SpawnCosGunoi5.transform.position;
            Firiz.transform.position = SpawnSertar3.transform.position;
            Cutit.transform.position = SpawnSertar5.transform.position;
        }else if(numar == 32){
            CartelaAlbastra.transform.position = SpawnDulapVestiar.transform.position;
            CartelaGalbena.transform.position = SpawnDulap1Debara.transform.position;
            CheieSeif.transform.position = SpawnDulapCuUsiSalaMese2.transform.position;
            CheieSubsol.transform.position = SpawnDulapMenajer.transform.position;
            CheieElectricFence.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CheieBucatarie.transform.position = SpawnSeif.transform.position;
            CheieSalaMese.transform.position = SpawnDulapMenajer.transform.position;
            Tarnacop.transform.position = SpawnTomberon2.transform.position;
            Sapa.transform.position = SpawnBeci.transform.position;
            Ciocan.transform.position = SpawnChiuveta5.transform.position;
            Firiz.transform.position = SpawnTrapaSecreta.transform.position;
            Cutit.transform.position = SpawnSertar3.transform.position;
        }else if(numar == 33){
            CartelaAlbastra.transform.position = SpawnCosGunoi4.transform.position;
            CartelaGalbena.transform.position = SpawnDulapCuUsiSalaMese.transform.position;
            CheieSeif.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSubsol.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CheieElectricFence.transform.position = SpawnDulapMenajer.transform.position;
            CheieBucatarie.transform.position = SpawnSeif.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVestiar.transform.position;
            Tarnacop.transform.position = SpawnBeci.transform.position;
            Sapa.transform.position = SpawnDulapMenajer1.transform.position;
            Ciocan.transform.position = SpawnMasaBucatarie3.transform.position;
            Firiz.transform.position = SpawnMasaBucatarie.transform.position;
            Cutit.transform.position = SpawnTomberon2.transform.position;
        }else if(numar == 34){
            CartelaAlbastra.transform.position = SpawnMingebaschet.transform.position;
            CartelaGalbena.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            CheieSeif.transform.position = SpawnMasaBucatarie5.transform.position;
            CheieSubsol.transform.position = SpawnDulapMenajer1.transform.position;
            CheieElectricFence.transform.position = SpawnSertar3.transform.position;
            CheieBucatarie.transform.position = SpawnSertarJosSecurityRoom.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVizitatori.transform.position;
            Tarnacop.transform.position = SpawnBeci.transform.position;
            Sapa.transform.position = SpawnDulapVestiar.transform.position;
            Ciocan.transform.position = SpawnSertar.transform.position;
            Firiz.transform.position = SpawnTomberon2.transform.position;
            Cutit.transform.position = SpawnSeif.transform.position;
        }else if(numar == 35){
            CartelaAlbastra.transform.position = SpawnSeif.transform.position;
            CartelaGalbena.transform.position = SpawnDulapMenajer.transform.position;
            CheieSeif.transform.position = SpawnMasaBucatarie2.transform.position;
            CheieSubsol.transform.position = SpawnDulapVestiar.transform.position;
            CheieElectricFence.transform.position = SpawnDulapCuUsiSalaMese2.transform.position;
            CheieBucatarie.transform.position = SpawnTrapaSecreta.transform.position;
            CheieSalaMese.transform.position = SpawnDulapVizitatori1.transform.position;
            Tarnacop.transform.position = SpawnBeci.transform.position;
            Sapa.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            Ciocan.transform.position = SpawnTomberon1.transform.position;
            Firiz.transform.position = SpawnDulap3Debara.transform.position;
            Cutit.transform.position = SpawnSertar4.transform.position;
        }else if(numar == 36){
            CartelaAlbastra.transform.position = SpawnMasaBucatarie5.transform.position;
            CartelaGalbena.transform.position = SpawnDulapVestiar.transform.position;
            CheieSeif.transform.position = SpawnMasaBucatarie3.transform.position;
            CheieSubsol.transform.position = SpawnDulapVizitatori3.transform.position;
            CheieElectricFence.transform.position = SpawnDulap2Debara.transform.position;
            CheieBucatarie.transform.position = SpawnChiuveta1.transform.position;
            CheieSalaMese.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            Tarnacop.transform.position = SpawnTrapaSecreta.transform.position;
            Sapa.transform.position = SpawnDulapFaraUsiDebara.transform.position;
            Ciocan.transform.position = SpawnTomberon1.transform.position;
            Firiz.transform.position = SpawnBeci.transform.position;
            Cutit.transform.position = SpawnTomberon2.transform.position;
        }else if(numar == 37){
            CartelaAlbastra.transform.position = SpawnSeif.transform.position;
            CartelaGalbena.transform.position = SpawnDulapVizitatori5.transform.position;
            CheieSeif.transform.position = SpawnMingebaschet.transform.position;
            CheieSubsol.transform.position = SpawnDulapVizitatori2.transform.position;
            CheieElectricFence.transform.position = SpawnDulap1Debara.transform.position;
            CheieBucatarie.transform.position = SpawnCosGunoi2.transform.position;
            CheieSalaMese.transform.position = SpawnSertarSusSecurityRoom.transform.position;
            Tarnacop.transform.position = SpawnChiuveta4.transform.position;
            Sapa.transform.position = SpawnDulapCuUsiSalaMese4.transform.position;
            Ciocan.transform.position = SpawnTrapaSecreta.transform.position;
            Firiz.transform.position = SpawnDulapVestiar.transform.position;
            Cutit.transform.position = SpawnTomberon1.transform.position;
        }
    }
}
