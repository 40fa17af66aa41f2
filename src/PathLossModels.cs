/*
 * Computes radio path-loss figures from one set of stored inputs, using several empirical
 * formulas. A caller first stores distance, frequency, BS and MS through the setters, plus
 * building height and street width for the Walfisch-Bertoni method. It then calls one model
 * method, which reads those inputs through the getters and writes a single result with
 * setPathLoss; getPathLoss returns it, and each model call overwrites the last result. The Hata
 * suburban and open-area methods instead read the stored result and subtract a correction, so they
 * depend on an earlier model call and compound if repeated. Inputs are used as given, so a zero or
 * negative value inside Math.Log10 yields -Infinity or NaN in the result rather than an exception.
 */
using System;

namespace Path_Loss_Models
{
    class PathLossModels
    {
        /// <summary>
        /// Like every input field, this starts at 0 until its setter runs; most models take
        /// Math.Log10 of distance, so an unset distance makes the result -Infinity.
        /// </summary>
        private double distance;

        private double frequency;

        /// <summary>
        /// Holds the only output of the model methods, and is also an input to hataModelSuburban
        /// and hataModelOpenArea, which adjust whatever value is already here.
        /// </summary>
        private double pathLoss;

        private double BS;

        private double MS;

        /// <summary>
        /// Has a getter and setter but is not read by any model method in this class.
        /// </summary>
        private double antennaCF;

        private double buildingHeight;

        private double streetWidth;

        /// <summary>
        /// Getter for Distance
        /// </summary>
        /// <returns>distance</returns>
        public double getDistance()
        {
            return this.distance;
        }

        /// <summary>
        /// Setter for Distance
        /// </summary>
        public void setDistance(double distance)
        {
            this.distance = distance;
        }

        /// <summary>
        /// Getter for Frequency
        /// </summary>
        /// <returns>frequency</returns>
        public double getFrequency()
        {
            return this.frequency;
        }

        /// <summary>
        /// Setter for Frequency
        /// </summary>
        public void setFrequency(double frequency)
        {
            this.frequency = frequency;
        }

        /// <summary>
        /// Getter for PathLoss
        /// </summary>
        /// <returns>pathLoss</returns>
        public double getPathLoss()
        {
            return this.pathLoss;
        }

        /// <summary>
        /// Setter for PathLoss
        /// </summary>
        public void setPathLoss(double pathLoss)
        {
            this.pathLoss = pathLoss;
        }

        /// <summary>
        /// Getter for BS
        /// </summary>
        /// <returns>BS</returns>
        public double getBS()
        {
            return this.BS;
        }

        /// <summary>
        /// Setter for BS
        /// </summary>
        public void setBS(double BS)
        {
            this.BS = BS;
        }

        /// <summary>
        /// Getter for MS
        /// </summary>
        /// <returns>MS</returns>
        public double getMS()
        {
            return this.MS;
        }

        /// <summary>
        /// Setter for MS
        /// </summary>
        public void setMS(double MS)
        {
            this.MS = MS;
        }

        /// <summary>
        /// Getter for AntennaCF
        /// </summary>
        /// <returns>antennaCF</returns>
        public double getAntennaCF()
        {
            return this.antennaCF;
        }

        /// <summary>
        /// Setter for AntennaCF
        /// </summary>
        public void setAntennaCF(double antennaCF)
        {
            this.antennaCF = antennaCF;
        }

        /// <summary>
        /// Getter for BuildingHeight
        /// </summary>
        /// <returns>buildingHeight</returns>
        public double getBuildingHeight()
        {
            return this.buildingHeight;
        }

        /// <summary>
        /// Setter for BuildingHeight
        /// </summary>
        public void setBuildingHeight(double buildingHeight)
        {
            this.buildingHeight = buildingHeight;
        }

        /// <summary>
        /// Getter for StreetWidth
        /// </summary>
        /// <returns>streetWidth</returns>
        public double getStreetWidth()
        {
            return this.streetWidth;
        }

        /// <summary>
        /// Setter for StreetWidth
        /// </summary>
        public void setStreetWidth(double streetWidth)
        {
            this.streetWidth = streetWidth;
        }

        /// <summary>
        /// Formula for Free Space Path Loss
        /// </summary>
        public void freeSpacePathLoss()
        {
            double result = 0;

            // Worked example: distance 1000 and frequency 100 give 20*3 + 20*2 - 27.55 = 72.45.
            result = (20 * Math.Log10(this.getDistance())) + (20 * Math.Log10(this.getFrequency())) - 27.55;

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for Okumura-Hata Model Urban Area Small-Medium City
        /// </summary>
        public void hataModelUrbanSmallCity()
        {
            double result = 0;
            double MSfinal = 0;

            // Correction subtracted from the urban sum; with frequency 100 (log 2) and MS 1 it is
            // 0.8 + (2.2 - 0.7)*1 - 3.12 = -0.82, so subtracting it adds 0.82.
            MSfinal = (0.8 + (((1.1 * Math.Log10(this.getFrequency())) - 0.7) * this.getMS()) - (1.56 * Math.Log10(this.getFrequency())));

            // Continuing the example with BS 10 and distance 10 (both logs 1): 69.55 + 52.32 -
            // 13.82 + 0.82 + 38.35 = 147.22.
            result = (69.55 + (26.16 * Math.Log10(this.getFrequency())) - (13.82 * Math.Log10(this.getBS())) - MSfinal + (((44.9 - (6.55 * Math.Log10(this.getBS()))) * Math.Log10(this.getDistance()))));

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for Okumura-Hata Model Urban Area Large City
        /// </summary>
        public void hataModelUrbanLargeCity()
        {
            double result = 0;
            double MSfinal = 0;

            // A frequency of exactly 300 matches this first test, so it takes the 1.54 factor;
            // values above 300 take the 11.75 branch.
            if (this.getFrequency() <= 300)
            {
                MSfinal = ((8.29 * Math.Log10(1.54 * this.getMS())) * Math.Log10(1.54 * this.getMS()) - 1.1);
            }
            else if (this.getFrequency() >= 300)
            {
                MSfinal = ((3.20 * Math.Log10(11.75 * this.getMS())) * Math.Log10(11.75 * this.getMS()) - 4.97);
            }

            // Same sum as hataModelUrbanSmallCity; only the MSfinal correction differs.
            result = (69.55 + (26.16 * Math.Log10(this.getFrequency())) - (13.82 * Math.Log10(this.getBS())) - MSfinal + (((44.9 - (6.55 * Math.Log10(this.getBS()))) * Math.Log10(this.getDistance()))));

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for Okumura-Hata Model Suburban Area
        /// </summary>
        public void hataModelSuburban()
        {
            double result = 0;

            // Reads the stored result rather than recomputing it. Frequency 280 gives log10(10) =
            // 1, so the stored value drops by 2*1 + 5.40 = 7.4.
            result = this.getPathLoss() - (2 * (Math.Log10((this.getFrequency() / 28)) * Math.Log10((this.getFrequency() / 28)))) - 5.40;

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for Okumura-Hata Model Open Area
        /// </summary>
        public void hataModelOpenArea()
        {
            double result = 0;

            // Also adjusts the stored result. Frequency 100 (log 2) gives -19.12 + 36.66 - 40.94,
            // lowering it by 23.4.
            result = this.getPathLoss() - (4.78 * (Math.Log10(this.getFrequency()) * Math.Log10(this.getFrequency()))) + (18.33 * Math.Log10(this.getFrequency())) - 40.94;

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for COST-231 Model Small City
        /// </summary>
        public void cost231ModelSmallCity()
        {
            double result = 0;
            double MSfinal = 0;

            // Same correction as the Hata small-city method, rearranged. With frequency 1000 (log
            // 3) it is 2.6*MS - 3.88, so MS 1.5 gives 0.02.
            MSfinal = ((1.1 * Math.Log10(this.getFrequency()) - 0.7) * this.getMS()) - (1.56 * Math.Log10(this.getFrequency()) - 0.8);

            // The trailing + 0 is the only difference from cost231ModelSmallCityCenter, which adds
            // 3 at the same place.
            result = (46.3 + 33.9 * Math.Log10(this.getFrequency()) - 13.82 * Math.Log10(this.getBS()) - MSfinal + (44.9 - 6.55 * Math.Log10(this.getBS())) * Math.Log10(this.getDistance()) + 0);

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for COST-231 Model Large City
        /// </summary>
        public void cost231ModelLargeCity()
        {
            double result = 0;
            double MSfinal = 0;

            // Same two-branch MS correction as hataModelUrbanLargeCity, including the tie at
            // exactly 300.
            if (this.getFrequency() <= 300)
            {
                MSfinal = ((8.29 * Math.Log10(1.54 * this.getMS())) * Math.Log10(1.54 * this.getMS()) - 1.1);
            }
            else if (this.getFrequency() >= 300)
            {
                MSfinal = ((3.20 * Math.Log10(11.75 * this.getMS())) * Math.Log10(11.75 * this.getMS()) - 4.97);
            }

            result = (46.3 + 33.9 * Math.Log10(this.getFrequency()) - 13.82 * Math.Log10(this.getBS()) - MSfinal + (44.9 - 6.55 * Math.Log10(this.getBS())) * Math.Log10(this.getDistance()) + 0);

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for COST-231 Model Small City and Medium sized City with metropolitan
        /// </summary>
        public void cost231ModelSmallCityCenter()
        {
            double result = 0;
            double MSfinal = 0;

            MSfinal = ((1.1 * Math.Log10(this.getFrequency()) - 0.7) * this.getMS()) - (1.56 * Math.Log10(this.getFrequency()) - 0.8);

            // Identical to cost231ModelSmallCity except for the final + 3, so for equal inputs the
            // result is exactly 3 higher.
            result = (46.3 + 33.9 * Math.Log10(this.getFrequency()) - 13.82 * Math.Log10(this.getBS()) - MSfinal + (44.9 - 6.55 * Math.Log10(this.getBS())) * Math.Log10(this.getDistance()) + 3);

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for COST-231 Model Large City and Medium sized City with metropolitan
        /// </summary>
        public void cost231ModelLargeCityCenter()
        {
            double result = 0;
            double MSfinal = 0;

            if (this.getFrequency() <= 300)
            {
                MSfinal = ((8.29 * Math.Log10(1.54 * this.getMS())) * Math.Log10(1.54 * this.getMS()) - 1.1);
            }
            else if (this.getFrequency() >= 300)
            {
                MSfinal = ((3.20 * Math.Log10(11.75 * this.getMS())) * Math.Log10(11.75 * this.getMS()) - 4.97);
            }

            // Identical to cost231ModelLargeCity apart from the + 3 offset.
            result = (46.3 + 33.9 * Math.Log10(this.getFrequency()) - 13.82 * Math.Log10(this.getBS()) - MSfinal + (44.9 - 6.55 * Math.Log10(this.getBS())) * Math.Log10(this.getDistance()) + 3);

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for SUI Model Terrain Type-A
        /// </summary>
        public void terrainTypeA()
        {
            // The three terrain methods share this layout; they differ only in a, b and c and in
            // the Xh coefficient.
            double d0 = 100;
            double a = 4.6;
            double b = 0.0075;
            double c = 12.6;
            double lamda = 0;
            double A = 0;
            double final_gamma = 0;
            double Xf = 0;
            double Xh = 0;
            double Path_Loss = 0;

            // Frequency is multiplied by 1,000,000 before dividing; frequency 2000 gives lamda
            // 300000000 / 2000000000 = 0.15.
            lamda = 300000000 / (this.getFrequency() * 1000000);
            A = 20 * Math.Log10((4 * 3.141592 * d0) / lamda);
            // A BS of 0 makes c / BS infinite; with BS 30 this is 4.6 - 0.225 + 0.42 = 4.795.
            final_gamma = a - (b * this.getBS()) + (c / this.getBS());
            // Xf and Xh are zero at frequency 2000 and MS 2 and grow in magnitude as the inputs
            // move away from those points.
            Xf = 6 * Math.Log10((this.getFrequency() / 2000));
            Xh = -10.8 * Math.Log10((this.getMS() / 2));
            // Worked example with frequency 2000, BS 30, MS 2 and distance 1000: A is about 78.46,
            // the distance term is 10*4.795*1 = 47.95, so the result is about 126.41. A distance
            // of 100 zeroes the distance term, and shorter distances make it negative.
            Path_Loss = A + 10 * final_gamma * Math.Log10((this.getDistance() / d0)) + Xf + Xh;

            this.setPathLoss(Path_Loss);
        }

        /// <summary>
        /// Formula for SUI Model Terrain Type-B
        /// </summary>
        public void terrainTypeB()
        {
            double d0 = 100;
            double a = 4.0;
            double b = 0.0065;
            double c = 17.1;
            double lamda = 0;
            double A = 0;
            double final_gamma = 0;
            double Xf = 0;
            double Xh = 0;
            double Path_Loss = 0;

            lamda = 300000000 / (this.getFrequency() * 1000000);
            A = 20 * Math.Log10((4 * 3.141592 * d0) / lamda);
            // Same steps as terrainTypeA with a = 4.0, b = 0.0065, c = 17.1; BS 30 gives 4.0 -
            // 0.195 + 0.57 = 4.375.
            final_gamma = a - (b * this.getBS()) + (c / this.getBS());
            Xf = 6 * Math.Log10((this.getFrequency() / 2000));
            Xh = -10.8 * Math.Log10((this.getMS() / 2));
            Path_Loss = A + 10 * final_gamma * Math.Log10((this.getDistance() / d0)) + Xf + Xh;

            this.setPathLoss(Path_Loss);
        }

        /// <summary>
        /// Formula for SUI Model Terrain Type-C
        /// </summary>
        public void terrainTypeC()
        {
            double d0 = 100;
            double a = 3.6;
            double b = 0.005;
            double c = 20.0;
            double lamda = 0;
            double A = 0;
            double final_gamma = 0;
            double Xf = 0;
            double Xh = 0;
            double Path_Loss = 0;

            lamda = 300000000 / (this.getFrequency() * 1000000);
            A = 20 * Math.Log10((4 * 3.141592 * d0) / lamda);
            final_gamma = a - (b * this.getBS()) + (c / this.getBS());
            Xf = 6 * Math.Log10((this.getFrequency() / 2000));
            // Uses -20 here where the other two terrain methods use -10.8, so MS 4 adds about
            // -6.02 instead of about -3.25.
            Xh = -20 * Math.Log10((this.getMS() / 2));
            Path_Loss = A + 10 * final_gamma * Math.Log10((this.getDistance() / d0)) + Xf + Xh;

            this.setPathLoss(Path_Loss);
        }

        /// <summary>
        /// Formula for Walfisch-Bertoni Model
        /// </summary>
        public void walfischAndBertoni()
        {
            double Q = 0;
            double AQ = 0;

            // The atan term needs buildingHeight above MS: if they are equal, atan(0) = 0 and
            // log10 gives -Infinity; if MS is higher, atan is negative and the log is NaN. Street
            // width 0 likewise makes the log of width -Infinity.
            Q = 5 * Math.Log10(((this.getStreetWidth() / 2) * (this.getStreetWidth() / 2)) + ((this.getBuildingHeight() - this.getMS()) * (this.getBuildingHeight() - this.getMS()))) - (9 * Math.Log10(this.getStreetWidth())) + (20 * (Math.Log10(Math.Atan((2 * (this.getBuildingHeight() - this.getMS())) / this.getStreetWidth()))));

            // Finite only when BS exceeds buildingHeight and distance squared stays below 17 * (BS
            // - buildingHeight). With a gap of 10 that caps distance near sqrt(170), about 13.04;
            // beyond it the last log gets a negative argument and AQ is NaN.
            AQ = 57.1 + Q + Math.Log10(this.getFrequency()) + 18 * Math.Log10(this.getDistance()) - 18 * Math.Log10(this.getBS() - this.getBuildingHeight()) - 18 * Math.Log10(1 - this.getDistance() * this.getDistance() / (17 * (this.getBS() - this.getBuildingHeight())));

            // Adds the free-space-style terms to AQ, so frequency and distance each enter through
            // two separate log terms.
            double pathLoss = AQ + (32.4) + 20 * Math.Log10(this.getFrequency()) + 20 * Math.Log10(this.getDistance());

            this.setPathLoss(pathLoss);
        }

        /// <summary>
        /// Formula for ECC-33 Model Medium Urban Area
        /// </summary>
        public void ecc33ModelMediumCity()
        {
            double freeSpaceLoss = 0;
            double medianLoss = 0;
            double bsHeightGain = 0;
            double msHeightGain = 0;
            double f_50 = 0;

            // The ECC-33 result is this term plus medianLoss, minus the two height gains; a larger
            // gain therefore means a lower result.
            freeSpaceLoss = 92.4 + 20 * Math.Log10(this.getDistance()) + 20 * Math.Log10(this.getFrequency());

            medianLoss = 20.41 + 9.83 * Math.Log10(this.getDistance()) + 7.894 * Math.Log10(this.getFrequency()) + 9.56 * (Math.Log10(this.getFrequency()) * Math.Log10(this.getFrequency()));

            // Zero when BS is 200; BS 20 gives log10(0.1) = -1, so the gain is negative and
            // subtracting it raises the loss by 13.958 + 5.8 * log10(distance)^2.
            bsHeightGain = (Math.Log10(this.getBS() / 200)) * (13.958 + 5.8 * (Math.Log10(this.getDistance()) * Math.Log10(this.getDistance())));

            // msHeightGain is zero when log10(MS) equals 0.585, which is an MS of about 3.85.
            msHeightGain = (42.57 + 13.7 * Math.Log10(this.getFrequency())) * (Math.Log10(this.getMS()) - 0.585);

            f_50 = freeSpaceLoss + medianLoss - bsHeightGain - msHeightGain;

            this.setPathLoss(f_50);
        }

        /// <summary>
        /// Formula for ECC-33 Model Large Urban Area
        /// </summary>
        public void ecc33ModelLargeCity()
        {
            double freeSpaceLoss = 0;
            double medianLoss = 0;
            double bsHeightGain = 0;
            double msHeightGain = 0;
            double f_50 = 0;

            freeSpaceLoss = 92.4 + 20 * Math.Log10(this.getDistance()) + 20 * Math.Log10(this.getFrequency());

            medianLoss = 20.41 + 9.83 * Math.Log10(this.getDistance()) + 7.894 * Math.Log10(this.getFrequency()) + 9.56 * (Math.Log10(this.getFrequency()) * Math.Log10(this.getFrequency()));

            // Identical to the BS gain in ecc33ModelMediumCity; the two ECC-33 methods differ only
            // in msHeightGain.
            bsHeightGain = (Math.Log10(this.getBS() / 200)) * (13.958 + 5.8 * (Math.Log10(this.getDistance()) * Math.Log10(this.getDistance())));

            // Linear in MS rather than logarithmic. It is zero near MS 2.453, and MS 1 gives
            // -1.103, which adds 1.103 to the loss.
            msHeightGain = 0.759 * this.getMS() - 1.862;

            f_50 = freeSpaceLoss + medianLoss - bsHeightGain - msHeightGain;

            this.setPathLoss(f_50);
        }

        /// <summary>
        /// Formula for Ericsson Propagation Model Urban Terrain
        /// </summary>
        public void ericssonModelUrban()
        {
            double a0 = 36.2;
            double a1 = 30.2;
            double a2 = 12.0;
            double a3 = 0.1;
            double A = 0;
            double result = 0;

            // Frequency-only term shared by all three Ericsson methods; frequency 100 (log 2)
            // gives 88.98 - 19.12 = 69.86.
            A = 44.49 * Math.Log10(this.getFrequency()) - 4.78 * (Math.Log10(this.getFrequency()) * Math.Log10(this.getFrequency()));

            // The mobile-height term uses log10(11.75 * MS) squared. An MS of zero makes the log
            // -Infinity, so the stored result becomes -Infinity.
            result = a0 + a1 * Math.Log10(this.getDistance()) + a2 * Math.Log10(this.getBS()) + a3 * Math.Log10(this.getBS()) * Math.Log10(this.getDistance()) - 3.2 * (Math.Log10(11.75 * this.getMS()) * Math.Log10(11.75 * this.getMS())) + A;

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for Ericsson Propagation Model Sub-urban Terrain
        /// </summary>
        public void ericssonModelSuburban()
        {
            // Only a0 and a1 differ from ericssonModelUrban; a2 and a3 and the formula are the
            // same.
            double a0 = 43.20;
            double a1 = 68.93;
            double a2 = 12.0;
            double a3 = 0.1;
            double A = 0;
            double result = 0;

            A = 44.49 * Math.Log10(this.getFrequency()) - 4.78 * (Math.Log10(this.getFrequency()) * Math.Log10(this.getFrequency()));

            // The larger a1 of 68.93 makes distance weigh more than in the urban variant, adding
            // about 38.73 more per decade of distance.
            result = a0 + a1 * Math.Log10(this.getDistance()) + a2 * Math.Log10(this.getBS()) + a3 * Math.Log10(this.getBS()) * Math.Log10(this.getDistance()) - 3.2 * (Math.Log10(11.75 * this.getMS()) * Math.Log10(11.75 * this.getMS())) + A;

            this.setPathLoss(result);
        }

        /// <summary>
        /// Formula for Ericsson Propagation Model Rural Terrain
        /// </summary>
        public void ericssonModelRural()
        {
            // Again only a0 and a1 change; a1 of 100.6 gives the steepest distance growth of the
            // three Ericsson methods.
            double a0 = 45.95;
            double a1 = 100.6;
            double a2 = 12.0;
            double a3 = 0.1;
            double A = 0;
            double result = 0;

            A = 44.49 * Math.Log10(this.getFrequency()) - 4.78 * (Math.Log10(this.getFrequency()) * Math.Log10(this.getFrequency()));

            result = a0 + a1 * Math.Log10(this.getDistance()) + a2 * Math.Log10(this.getBS()) + a3 * Math.Log10(this.getBS()) * Math.Log10(this.getDistance()) - 3.2 * (Math.Log10(11.75 * this.getMS()) * Math.Log10(11.75 * this.getMS())) + A;

            this.setPathLoss(result);
        }
    }
}
